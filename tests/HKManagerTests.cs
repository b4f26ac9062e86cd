/*
 * Loads the fixture letters Q, J and K into the three combo boxes, changes two of them and saves,
 * expecting one box captioned 确认 and the file to hold Z, J and A.
 */
using System.Windows.Forms;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class HKManagerTests : UiTest {
    [Fact]
    public void LoadsAndSavesTheLettersAndOffersARestart() {
      HKManager hkm = new HKManager();
      ComboBox start = Get<ComboBox>(hkm, "CBCMD"), add = Get<ComboBox>(hkm, "CBAdd"), mgr = Get<ComboBox>(hkm, "CBMgr");
      Assert.Equal("Q J K", start.Text + " " + add.Text + " " + mgr.Text);
      start.Text = "Z";
      mgr.Text = "A";
      Assert.Equal(new[] { "确认" }, Run(() => Call(hkm, "BtnSave_Click", null, null)));
      Assert.Equal("Z", Read("/QT/HOTKEYS/START"));
      Assert.Equal("J", Read("/QT/HOTKEYS/ADD"));
      Assert.Equal("A", Read("/QT/HOTKEYS/MGR"));
    }
  }
}
