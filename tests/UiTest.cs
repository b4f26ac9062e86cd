using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuickStarter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuickLauncher.Tests {
  /// <summary>
  /// Each test gets its own QTCFG.xml in the folder the program reads it from; forms it leaves open are closed.
  /// </summary>
  public abstract class UiTest : IDisposable {
    protected static readonly string Cfg = Application.StartupPath + "/QTCFG.xml";
    const string Config = "<?xml version=\"1.0\" encoding=\"utf-8\"?><QT><UPDATE>0</UPDATE><SERVICE></SERVICE>" +
      "<HOTKEYS><START>Q</START><ADD>J</ADD><MGR>K</MGR></HOTKEYS>" +
      "<GROUP Name=\"G1\"><CMD key=\"A\" value=\"/A\" desc=\"DA\" /><CMD key=\"B\" value=\"/B\" desc=\"DB\" /></GROUP>" +
      "<GROUP Name=\"G2\"><CMD key=\"C\" value=\"/C\" desc=\"DC\" /></GROUP></QT>";

    static UiTest() {
      // As Program.Main does: Mono lays the Manager's list out in groups only with visual styles.
      Application.EnableVisualStyles();
      // Mono keeps HKLM in files: the run-at-startup tests get a registry of their own.
      Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "ql-registry-" + Guid.NewGuid()));
    }

    protected UiTest() {
      File.WriteAllText(Cfg, Config);
    }

    public void Dispose() {
      foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
        f.Close();
      }
      File.Delete(Cfg);
    }

    protected static string Read(string node, string attribute = "") {
      return XMLHelper.Read(Cfg, node, attribute);
    }

    protected static object Call(object target, string method, params object[] args) {
      return target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(target, args);
    }

    protected static T Get<T>(object target, string field) {
      return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
    }

    /// <summary>
    /// Runs open; each form that shows up meanwhile is handed to answer, each message box is closed
    /// (neither Yes nor OK) and its caption returned.
    /// </summary>
    protected static List<string> Run(Action open, Action<Form> answer = null) {
      var boxes = new List<string>();
      var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
      var timer = new System.Windows.Forms.Timer { Interval = 50 };
      timer.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
          if (!f.Visible || !seen.Add(f)) {
            continue;
          }
          if (f.GetType().Name == "MessageBoxForm") {
            boxes.Add(f.Text);
            f.Close();
          }
          else if (answer != null) {
            // Not from within the tick: Mono holds a timer's ticks while its handler runs.
            f.BeginInvoke(answer, f);
          }
        }
      };
      timer.Start();
      try {
        open();
      }
      finally {
        timer.Dispose();
      }
      return boxes;
    }

    /// <summary>
    /// An executable script that writes the returned marker file when started.
    /// </summary>
    protected static string Script(out string marker) {
      string dir = Path.Combine(Path.GetTempPath(), "ql-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      marker = Path.Combine(dir, "started");
      string script = Path.Combine(dir, "run.sh");
      File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
      Process.Start("chmod", "+x " + script).WaitForExit();
      return script;
    }

    protected static bool Appears(string file) {
      for (int i = 0; i < 100 && !File.Exists(file); i++) {
        Thread.Sleep(100);
      }
      return File.Exists(file);
    }
  }
}
