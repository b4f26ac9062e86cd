/*
 * Loads the three Window-key hotkey letters for the command box, the add window and the manager
 * window from QTCFG.xml into drop-downs, and writes them back when the user saves. After saving it
 * can restart the program by starting QuickLauncher.exe and then exiting.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace QuickStarter {
  public partial class HKManager : Form {
    public HKManager() {
      InitializeComponent();

      // Read failures are swallowed, so a missing file or node leaves the boxes blank instead of
      // blocking the form.
      try {
        CBCMD.Text = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/START", "");
        CBAdd.Text = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/ADD", "");
        CBMgr.Text = XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/MGR", "");
      }
      catch {
      }
    }

    private void BtnSave_Click(object sender, EventArgs e) {
      try {
        XMLHelper.Update(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/START", "", CBCMD.Text);
        XMLHelper.Update(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/ADD", "", CBAdd.Text);
        XMLHelper.Update(Application.StartupPath + "\\QTCFG.xml", "/QT/HOTKEYS/MGR", "", CBMgr.Text);

        // Restarting is left to the user. The new letters are written to the XML, but nothing here
        // re-registers any hotkey.
        if (MessageBox.Show("热键应用成功，是否重启程序？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
          // The new process starts before Application.Exit, so the restart happens even though
          // this instance is closing.
          Process.Start(Application.StartupPath + "\\QuickLauncher.exe");
          Application.Exit();
        }
      }
      catch (Exception ex) {
        MessageBox.Show("异常：" + ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }
}
