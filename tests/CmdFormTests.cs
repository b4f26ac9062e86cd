/*
 * Exercises the command box directly by entering keys, faking hotkey messages and dropping a file.
 * Hotkey builds a WM_HOTKEY (0x0312) message with the id in WParam and invokes the protected
 * WndProc by reflection. This means ids 0 to 2 are tested without registering any real hotkey.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class CmdFormTests : UiTest {
    static CMDFORM Open() {
      CMDFORM box = new CMDFORM();
      box.Show();
      return box;
    }

    static void Hotkey(CMDFORM box, int id) {
      Message m = Message.Create(box.Handle, 0x0312, (IntPtr)id, IntPtr.Zero);
      typeof(CMDFORM).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { m });
    }

    static void Enter(CMDFORM box, string key) {
      Get<TextBox>(box, "TxtCMD").Text = key;
      Call(box, "TxtCMD_KeyDown", null, new KeyEventArgs(Keys.Enter));
    }

    [Fact]
    public void EnterStartsTheBoundCommandAndAnUnknownKeyNothing() {
      string marker;
      // Points key C at a script that creates a marker file, so the test can see that the process
      // really started.
      XMLHelper.Update(Cfg, "/QT/GROUP/CMD[@key='C']", "value", Script(out marker));
      CMDFORM box = Open();
      // ZZ matches no CMD: no message box appears and the text stays; C starts the script and
      // clears the box.
      Assert.Empty(Run(() => Enter(box, "ZZ")));
      Assert.Equal("ZZ", Get<TextBox>(box, "TxtCMD").Text);

      Assert.Empty(Run(() => Enter(box, "C")));
      Assert.True(Appears(marker));
      Assert.Equal("", Get<TextBox>(box, "TxtCMD").Text);
    }

    [Fact]
    public void HotkeysOpenTheGlobalAddDialogAndTheManager() {
      CMDFORM box = Open();
      Hotkey(box, 1);
      // Single() also proves that only one add dialog is open after the hotkey.
      CmdDetail cd = Application.OpenForms.OfType<CmdDetail>().Single();
      Assert.True(cd.Visible && CmdDetail.GlobalStarted);
      Get<TextBox>(cd, "TxtExe").Text = "/X";
      Get<TextBox>(cd, "TxtCMD").Text = "X";
      Get<ComboBox>(cd, "CBGroup").Text = "G2";
      // A successful add shows exactly one box captioned 成功 and hides the dialog; the manager
      // opened by hotkey 2 then lists the new key X.
      Assert.Equal(new[] { "成功" }, Run(() => Call(cd, "BtnAddSure_Click", null, null)));
      Assert.False(cd.Visible);
      Assert.Equal("/X", Read("/QT/GROUP[@Name='G2']/CMD[@key='X']", "value"));

      Hotkey(box, 2);
      Manager mgr = Application.OpenForms.OfType<Manager>().Single();
      Assert.True(mgr.Visible);
      Assert.Contains(Get<ListView>(mgr, "LV").Items.Cast<ListViewItem>(), i => i.Text == "X");
    }

    [Fact]
    public void DroppedFileOpensTheAddDialogWithItsPath() {
      CMDFORM box = Open();
      var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/opt/tool.sh" }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
      Call(box, "TxtCMD_DragDrop", null, drop);
      CmdDetail cd = Application.OpenForms.OfType<CmdDetail>().Single();
      Assert.Equal("/opt/tool.sh", Get<TextBox>(cd, "TxtExe").Text, ignoreCase: true);
      Assert.True(CmdDetail.GlobalStarted);
    }
  }
}
