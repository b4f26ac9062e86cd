/*
 * Drives the add-command dialog by reflection against the fixture config (G1 holding A and B, G2
 * holding C): first by adding through the manager's menu, then by dropping a file onto the path
 * box.
 */
using System.Linq;
using System.Windows.Forms;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class CmdDetailTests : UiTest {
    [Fact]
    public void AddRefusesMissingFieldsAndDuplicateKeysThenStoresUnderTheGroup() {
      Manager mgr = Manager.GetInstance();
      mgr.Show();
      // Run triggers the menu handler and hands the new dialog to the lambda. The first submit
      // (blank key) and the second (key B, already used in G1) each raise one warning box. The
      // third submit stores N with its path and description under G2.
      var boxes = Run(() => Call(mgr, "TSMAdd_Click", null, null), cd => {
        TextBox exe = Get<TextBox>(cd, "TxtExe"), key = Get<TextBox>(cd, "TxtCMD");
        ComboBox group = Get<ComboBox>(cd, "CBGroup");
        Assert.Equal(new[] { "G1", "G2" }, group.Items.Cast<string>());
        exe.Text = "/NEW";
        key.Text = "  ";
        group.Text = "G2";
        Call(cd, "BtnAddSure_Click", null, null);
        key.Text = "B";
        Call(cd, "BtnAddSure_Click", null, null);
        key.Text = "N";
        Get<TextBox>(cd, "TxtDesc").Text = "DN";
        Call(cd, "BtnAddSure_Click", null, null);
      });
      Assert.Equal(new[] { "警告", "警告" }, boxes);
      Assert.Equal("/NEW", Read("/QT/GROUP[@Name='G2']/CMD[@key='N']", "value"));
      Assert.Equal("DN", Read("/QT/GROUP[@Name='G2']/CMD[@key='N']", "desc"));
      Assert.Equal("/B", Read("/QT/GROUP/CMD[@key='B']", "value"));
      Assert.Contains(Get<ListView>(mgr, "LV").Items.Cast<ListViewItem>(), i => i.Text == "N");
    }

    [Fact]
    public void DraggedPathFillsPathAndDescription() {
      CmdDetail cd = CmdDetail.GetInstance();
      cd.Show();
      var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { @"C:\TOOLS\APP.EXE" }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
      Call(cd, "TxtExe_DragDrop", null, drop);
      Assert.Equal(@"C:\TOOLS\APP.EXE", Get<TextBox>(cd, "TxtExe").Text);
      // The description defaults to the file-name part of the dropped path.
      Assert.Equal("APP.EXE", Get<TextBox>(cd, "TxtDesc").Text);
    }
  }
}
