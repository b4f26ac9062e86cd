using System.Windows.Forms;
using System.Xml;

/*************************************************************
 * 通告服务：地址取自 QTCFG.xml 的 /QT/SERVICE，
 * 应答为 <MSG UPDATE="通告ID">通告HTML</MSG>
 * ***********************************************************/
namespace QuickStarter {
  static class WebServiceHelper {
    private static string[] msg;

    /// <summary>
    /// 获取最新通告；服务不可用时不抛异常，程序照常启动
    /// </summary>
    public static void InvokeWebService() {
      msg = null;
      try {
        XmlDocument xdoc = new XmlDocument();
        xdoc.Load(XMLHelper.Read(Application.StartupPath + "\\QTCFG.xml", "/QT/SERVICE", ""));
        XmlElement root = (XmlElement)xdoc.SelectSingleNode("/MSG");
        msg = new string[] { root.GetAttribute("UPDATE"), root.InnerText };
      }
      catch {
      }
    }

    /// <summary>
    /// 返回 string[] { 通告ID, 通告HTML }，未取到时为 null
    /// </summary>
    public static string[] GetMsg() {
      return msg;
    }
  }
}
