/*
 * Shows an HTML message in a topmost window placed 15 pixels in from the bottom-right corner of
 * the primary screen's working area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuickStarter {
  public partial class Msg : Form {
    public Msg(string msg) {
      InitializeComponent();
      webBrowser.DocumentText = msg;

      int w, h, x, y;
      w = Screen.PrimaryScreen.WorkingArea.Width;
      h = Screen.PrimaryScreen.WorkingArea.Height;
      // For example, with a 1920-wide working area and a form Width of 355, x = 1920 - 355 - 15 =
      // 1550.
      x = w - Width - 15;//窗口x坐标
      y = h - Height - 15;//窗口y坐标
      this.Location = new Point(x, y);

    }
  }
}
