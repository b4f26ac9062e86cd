/*
 * Tests the manager window against the fixture config: listing, refresh, double-click start,
 * delete, drag-to-reorder, editing and the run-at-startup registry value. Open shows the single
 * Manager instance and pumps messages once with DoEvents, so the ListView is filled and laid out
 * before items are inspected. Item finds a row by its key text, or returns null.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class ManagerTests : UiTest {
    static Manager Open() {
      Manager mgr = Manager.GetInstance();
      mgr.Show();
      Application.DoEvents();
      return mgr;
    }

    static ListViewItem Item(Manager mgr, string key) {
      return Get<ListView>(mgr, "LV").Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == key);
    }

    [Fact]
    public void ListsEveryGroupAndCommandAndRefreshReloads() {
      Manager mgr = Open();
      var items = Get<ListView>(mgr, "LV").Items.Cast<ListViewItem>();
      // Each row shows the key as text, the group name as its ListView group header and the
      // description as tooltip, in file order.
      Assert.Equal(new[] { "A:G1:DA", "B:G1:DB", "C:G2:DC" }, items.Select(i => i.Text + ":" + i.Group.Header + ":" + i.ToolTipText));

      // Builds a CMD in three writes: the first Insert adds the element with key D under G2, and
      // the next two (element "") add attributes to it; refresh must then reload from the file.
      XMLHelper.Insert(Cfg, "/QT/GROUP[@Name='G2']", "CMD", "key", "D");
      XMLHelper.Insert(Cfg, "/QT/GROUP/CMD[@key='D']", "", "value", "/D");
      XMLHelper.Insert(Cfg, "/QT/GROUP/CMD[@key='D']", "", "desc", "DD");
      Call(mgr, "TSMRF_Click", null, null);
      Assert.Equal("G2", Item(mgr, "D").Group.Header);
    }

    [Fact]
    public void DoubleClickStartsTheCommand() {
      string marker;
      XMLHelper.Update(Cfg, "/QT/GROUP/CMD[@key='B']", "value", Script(out marker));
      Manager mgr = Open();
      Item(mgr, "B").Selected = true;
      Assert.Empty(Run(() => Call(mgr, "LV_DoubleClick", null, null)));
      Assert.True(Appears(marker));
    }

    [Fact]
    public void DeleteRemovesTheSelectedCommand() {
      Manager mgr = Open();
      Item(mgr, "A").Selected = true;
      Call(mgr, "TSMDel_Click", null, null);
      Assert.Equal("", Read("/QT/GROUP/CMD[@key='A']", "value"));
      Assert.Null(Item(mgr, "A"));
      Assert.NotNull(Item(mgr, "B"));
    }

    [Fact]
    public void DroppingACommandOnAnotherMovesItBeforeIt() {
      Manager mgr = Open();
      ListView lv = Get<ListView>(mgr, "LV");
      Rectangle target = Item(mgr, "A").Bounds;
      // Drag events carry screen coordinates, so a point just inside A's bounds is converted with
      // PointToScreen.
      Point at = lv.PointToScreen(new Point(target.X + 2, target.Y + 2));
      // A file drop onto A must not reorder anything: G1 still starts with A.
      var file = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/F" }), 0, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy);
      Call(mgr, "LV_DragDrop", lv, file);
      Assert.Equal("A", Read("/QT/GROUP[@Name='G1']/CMD[1]", "key"));
      // Dragging row C from G2 onto A moves C's CMD before A in G1, and after the reload the list
      // shows C under G1.
      var drop = new DragEventArgs(new DataObject(Item(mgr, "C")), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move);
      Call(mgr, "LV_DragDrop", lv, drop);
      Assert.Equal("C", Read("/QT/GROUP[@Name='G1']/CMD[1]", "key"));
      Assert.Equal("A", Read("/QT/GROUP[@Name='G1']/CMD[2]", "key"));
      Assert.Equal("G1", Item(mgr, "C").Group.Header);
    }

    [Fact]
    public void EditRenamesInPlaceOrMovesToAnotherGroup() {
      Manager mgr = Open();
      Item(mgr, "A").Selected = true;
      // Renaming A to B is refused, and so is then switching to G2 while the key is still B,
      // because B already exists in the file. The third submit keeps A's path and its place as
      // CMD[1] in G1 under the new key AA.
      var boxes = Run(() => Call(mgr, "TSMEditor_Click", null, null), cd => {
        Assert.Equal("/A", Get<TextBox>(cd, "TxtExe").Text);
        Get<TextBox>(cd, "TxtCMD").Text = "B";
        Call(cd, "BtnAddSure_Click", null, null);
        Get<ComboBox>(cd, "CBGroup").Text = "G2";
        Call(cd, "BtnAddSure_Click", null, null);
        Get<ComboBox>(cd, "CBGroup").Text = "G1";
        Get<TextBox>(cd, "TxtCMD").Text = "AA";
        Get<TextBox>(cd, "TxtDesc").Text = "NEW";
        Call(cd, "BtnAddSure_Click", null, null);
      });
      Assert.Equal(new[] { "警告", "警告" }, boxes);
      Assert.Equal("NEW", Read("/QT/GROUP[@Name='G1']/CMD[1][@key='AA']", "desc"));
      Assert.Equal("/A", Read("/QT/GROUP/CMD[@key='AA']", "value"));

      Item(mgr, "B").Selected = true;
      // Editing B with only the group changed moves it from G1 to G2 without warning about a clash
      // with itself.
      Run(() => Call(mgr, "TSMEditor_Click", null, null), cd => {
        Get<ComboBox>(cd, "CBGroup").Text = "G2";
        Call(cd, "BtnAddSure_Click", null, null);
      });
      Assert.Equal("/B", Read("/QT/GROUP[@Name='G2']/CMD[@key='B']", "value"));
      Assert.Equal("", Read("/QT/GROUP[@Name='G1']/CMD[@key='B']", "value"));
      Assert.Equal("G2", Item(mgr, "B").Group.Header);
    }

    [Fact]
    public void RunAtStartupWritesAndRemovesTheRunValue() {
      const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
      Manager mgr = Open();
      ToolStripMenuItem start = Get<ToolStripMenuItem>(mgr, "TSMStart");
      Assert.Equal("开机启动", start.Text);
      Call(mgr, "TSMStart_Click", null, null);
      // Turning the option on writes the executable path as the QuickLauncher value under HKLM
      // Run. The reopened window reads it back as the menu text 取消开机启动, and a second click deletes
      // the value.
      Assert.Equal(Application.ExecutablePath, Registry.LocalMachine.OpenSubKey(run).GetValue("QuickLauncher"));
      mgr.Close();

      mgr = Open();
      start = Get<ToolStripMenuItem>(mgr, "TSMStart");
      Assert.Equal("取消开机启动", start.Text);
      Call(mgr, "TSMStart_Click", null, null);
      Assert.Null(Registry.LocalMachine.OpenSubKey(run).GetValue("QuickLauncher"));
      Assert.Equal("开机启动", start.Text);
    }
  }
}
