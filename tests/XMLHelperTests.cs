/*
 * Checks XMLHelper at its edges. A missing node or attribute reads as "", and each of the four
 * writers, given a non-matching XPath, leaves the file text unchanged. It then inserts a text-only
 * element, deletes a single attribute and moves a CMD into another group with InsertBefore.
 */
using System.IO;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class XMLHelperTests : UiTest {
    [Fact]
    public void MissingNodeOrAttributeReadsEmptyAndWritersLeaveTheFile() {
      string before = File.ReadAllText(Cfg);
      Assert.Equal("", Read("/QT/GROUP/CMD[@key='NONE']", "value"));
      Assert.Equal("", Read("/QT/GROUP/CMD[@key='A']", "icon"));
      XMLHelper.Update(Cfg, "/QT/NONE", "", "1");
      XMLHelper.Insert(Cfg, "/QT/GROUP[@Name='NONE']", "CMD", "key", "Z");
      XMLHelper.Delete(Cfg, "/QT/GROUP/CMD[@key='NONE']", "");
      XMLHelper.InsertBefore(Cfg, "/QT/GROUP/CMD[@key='A']", "/QT/GROUP/CMD[@key='NONE']");
      Assert.Equal(before, File.ReadAllText(Cfg));
    }

    [Fact]
    public void InsertTextDeleteAttributeAndMoveAcrossGroups() {
      XMLHelper.Insert(Cfg, "/QT", "NOTE", "", "hi");
      Assert.Equal("hi", Read("/QT/NOTE"));
      XMLHelper.Delete(Cfg, "/QT/GROUP/CMD[@key='A']", "desc");
      Assert.Equal("", Read("/QT/GROUP/CMD[@key='A']", "desc"));
      Assert.Equal("/A", Read("/QT/GROUP/CMD[@key='A']", "value"));
      XMLHelper.InsertBefore(Cfg, "/QT/GROUP/CMD[@key='C']", "/QT/GROUP/CMD[@key='A']");
      // A moved before C becomes G2's first CMD, leaving B first in G1.
      Assert.Equal("A", Read("/QT/GROUP[@Name='G2']/CMD[1]", "key"));
      Assert.Equal("B", Read("/QT/GROUP[@Name='G1']/CMD[1]", "key"));
    }
  }
}
