/*
 * Tests fetching the startup notice. FreeLoopbackUrl claims a free port by binding port 0 and
 * releasing it. A background HttpListener thread either serves a fixed MSG reply there, or nothing
 * listens at all. StartShowsNotice calls InvokeWebService and the private Program.BindMsg by
 * reflection, then reports whether a Msg form appeared, closing it if so.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuickStarter;
using Xunit;

namespace QuickLauncher.Tests {
  public class StartTests : UiTest {
    static string FreeLoopbackUrl() {
      var probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();
      return "http://127.0.0.1:" + port + "/";
    }

    // What Program.Main does before it runs the command box.
    static bool StartShowsNotice() {
      WebServiceHelper.InvokeWebService();
      typeof(Msg).Assembly.GetType("QuickStarter.Program").GetMethod("BindMsg", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
      Msg msg = Application.OpenForms.OfType<Msg>().SingleOrDefault();
      if (msg != null) {
        msg.Close();
      }
      return msg != null;
    }

    [Fact]
    public void NewNoticeIsStoredAndShownOnce() {
      string url = FreeLoopbackUrl();
      var server = new HttpListener();
      server.Prefixes.Add(url);
      server.Start();
      var serving = new Thread(() => {
        while (server.IsListening) {
          try {
            HttpListenerContext ctx = server.GetContext();
            byte[] body = Encoding.UTF8.GetBytes("<MSG UPDATE=\"7\"><![CDATA[<p>通告</p>]]></MSG>");
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
          }
          catch (Exception) {
          }
        }
      });
      serving.Start();
      try {
        XMLHelper.Update(Cfg, "/QT/SERVICE", "", url + "notice.xml");
        Assert.True(StartShowsNotice());
        Assert.Equal(new[] { "7", "<p>通告</p>" }, WebServiceHelper.GetMsg());
        // After the first start the notice id 7 is stored in /QT/UPDATE, so a second start with
        // the same id shows nothing.
        Assert.Equal("7", Read("/QT/UPDATE"));
        Assert.False(StartShowsNotice());
      }
      finally {
        // Stopping the listener makes the blocked GetContext throw; the loop swallows that, and
        // IsListening being false then ends the thread.
        server.Stop();
      }
    }

    [Fact]
    public void NoServerShowsNothing() {
      XMLHelper.Update(Cfg, "/QT/SERVICE", "", FreeLoopbackUrl() + "notice.xml");
      Assert.False(StartShowsNotice());
      // With no server the fetch error is swallowed: GetMsg returns null and the stored id stays
      // 0.
      Assert.Null(WebServiceHelper.GetMsg());
      Assert.Equal("0", Read("/QT/UPDATE"));
    }
  }
}
