/*
 * Starts the launcher. It sets up visual styles, calls the web service, shows any new server
 * notice and then runs CMDFORM as the main form.
 */
using System;
using System.Windows.Forms;

/*************************************************************
 * 主类
 * ***********************************************************/
namespace QuickStarter {
  static class Program {
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      WebServiceHelper.InvokeWebService();

      BindMsg();
      Application.Run(new CMDFORM());
    }

    #region 绑定通告信息
    /// <summary>
    /// msgarr[0] is compared with the value stored at /QT/UPDATE. When they differ, the new value
    /// is stored and msgarr[1] is shown, so each notice appears only once. Any failure, such as a
    /// short array or an unreachable service, is ignored so startup goes on.
    /// </summary>
    private static void BindMsg() {
      try {
        string[] msgarr = WebServiceHelper.GetMsg();
        if (msgarr[0] != XMLHelper.Read(Application.StartupPath + "\\QTCFG.XML", "/QT/UPDATE", "")) {
          XMLHelper.Update(Application.StartupPath + "\\QTCFG.XML", "/QT/UPDATE", "", msgarr[0]);
          Msg msg = new Msg(msgarr[1]);
          msg.Show();
        }
      }
      catch {
      }

    }
    #endregion
  }
}
