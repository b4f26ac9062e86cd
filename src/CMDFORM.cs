/*
 * A small always-on-top command box that starts configured commands and opens the other windows.
 * On load it registers a Windows-key hotkey for each letter found under /QT/HOTKEYS in QTCFG.xml,
 * using the index in HotKeyNames as the hotkey id. WndProc maps those ids back to this box, the
 * add dialog or the manager, and closing the form unregisters the same ids. Enter looks up the
 * typed key in every group and starts the stored value. Dropping a file opens the add dialog with
 * the file's path.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuickStarter {
  public partial class CMDFORM : Form {
    private const int WM_HOTKEY = 0x0312;
    //热键ID即下标：0 命令框，1 添加窗，2 管理窗
    private static readonly string[] HotKeyNames = { "START", "ADD", "MGR" };

    public CMDFORM() {
      InitializeComponent();
    }

    #region 热键
    private void CMDFORM_Load(object sender, EventArgs e) {
      for (int i = 0; i < HotKeyNames.Length; i++) {
        string letter = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/" + HotKeyNames[i], "");
        if (letter != "") {
          // Only the first character is used, cast straight to Keys; for an upper-case letter this
          // is the matching key code, e.g. 'Q' (0x51) becomes Keys.Q.
          HotKey.RegisterHotKey(Handle, i, HotKey.KeyModifiers.WindowsKey, (Keys)letter[0]);
        }
      }
    }

    private void CMDFORM_FormClosed(object sender, FormClosedEventArgs e) {
      for (int i = 0; i < HotKeyNames.Length; i++) {
        HotKey.UnregisterHotKey(Handle, i);
      }
    }

    protected override void WndProc(ref Message m) {
      if (m.Msg == WM_HOTKEY) {
        switch (m.WParam.ToInt32()) {
          case 0:
            Show();
            Activate();
            break;
          case 1:
            CmdDetail cd = CmdDetail.GetInstance();
            CmdDetail.GlobalStarted = true;
            cd.Show();
            break;
          case 2:
            Manager mgr = Manager.GetInstance();
            mgr.Show();
            mgr.Activate();
            break;
        }
      }
      base.WndProc(ref m);
    }
    #endregion

    #region 命令框
    private void TxtCMD_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode != Keys.Enter) {
        return;
      }
      // CharacterCasing makes the text upper-case, so stored keys must be upper-case to match;
      // SelectSingleNode takes the first CMD in document order, and an unknown key reads "" so
      // nothing runs and the text stays.
      string cmdpath = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/GROUP/CMD[@key='" + TxtCMD.Text.Trim() + "']", "value");
      if (cmdpath != "") {
        try {
          Process.Start(cmdpath);
          TxtCMD.Clear();
        }
        catch (Exception ex) {
          MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
    }

    private void TxtCMD_DragEnter(object sender, DragEventArgs e) {
      if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
        e.Effect = DragDropEffects.Copy;
      }
    }

    //拖入文件：打开添加窗并填入路径
    private void TxtCMD_DragDrop(object sender, DragEventArgs e) {
      CmdDetail cd = CmdDetail.GetInstance();
      CmdDetail.fileName = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
      CmdDetail.GlobalStarted = true;
      cd.Show();
    }
    #endregion
  }
}
