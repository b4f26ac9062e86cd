/*
 * Checks the group dialog against the fixture groups G1 and G2. A group added from CmdDetail's
 * button appears in its combo box and as a ListView group in Manager. Blank and duplicate names
 * are each refused with a warning. Deleting G1 also drops its commands A and B, while G2's C
 * stays.
 */
using System.Linq;
using System.Windows.Forms;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class GroupManagerTests : UiTest {
    static void Add(GroupManager gm, string name) {
      Get<TextBox>(gm, "TxtGroup").Text = name;
      Call(gm, "BtnAdd_Click", null, null);
    }

    [Fact]
    public void GroupAddedInTheDialogReachesCmdDetailAndManager() {
      CmdDetail cd = CmdDetail.GetInstance();
      cd.Show();
      Run(() => Call(cd, "BtnAddGroup_Click", null, null), gm => {
        Add((GroupManager)gm, "G3");
        gm.Close();
      });
      Assert.Equal(new[] { "G1", "G2", "G3" }, Get<ComboBox>(cd, "CBGroup").Items.Cast<string>());
      Manager mgr = Manager.GetInstance();
      mgr.Show();
      Assert.Contains(Get<ListView>(mgr, "LV").Groups.Cast<ListViewGroup>(), g => g.Header == "G3");
    }

    [Fact]
    public void EmptyOrRepeatedNameAddsNothing() {
      GroupManager gm = new GroupManager();
      gm.Show();
      Assert.Equal(new[] { "警告", "警告" }, Run(() => {
        // A single space trims to empty and hits the first warning; G2 hits the duplicate check,
        // so neither is written.
        Add(gm, " ");
        Add(gm, "G2");
      }));
      Assert.Equal(new[] { "G1", "G2" }, Get<ListBox>(gm, "LBGroup").Items.Cast<string>());
    }

    [Fact]
    public void RemovingAGroupRemovesItsCommands() {
      GroupManager gm = new GroupManager();
      gm.Show();
      ListBox groups = Get<ListBox>(gm, "LBGroup");
      groups.SelectedItem = "G1";
      Call(gm, "BtnDel_Click", null, null);
      Assert.Equal(new[] { "G2" }, groups.Items.Cast<string>());
      Assert.Equal("", Read("/QT/GROUP/CMD[@key='A']", "value"));
      Assert.Equal("/C", Read("/QT/GROUP/CMD[@key='C']", "value"));
    }
  }
}
