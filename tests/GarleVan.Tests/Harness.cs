using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarleVan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives FormMain as Program creates it: made, shown, its events pumped on this thread.
/// </summary>
static class Ui
{
    public const string Port = "/dev/ttyUSB0";
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>
    /// Opens the main window. Device detection (timer3) runs only when asked for, so that no
    /// read starts by itself in the other tests.
    /// </summary>
    public static FormMain Open(bool detection = false)
    {
        Environment.SetEnvironmentVariable("PNP_DEVICE_NAMES", detection ? Port + "=Quectel USB MI05 COM Port" : null);
        FormMain form = new FormMain();
        Get<System.Windows.Forms.Timer>(form, "timer3").Enabled = detection;
        form.Show();
        Pump(() => false, 0.3);
        return form;
    }

    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Any).GetValue(owner);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
    }

    /// <summary>
    /// Raises a control's event through the handlers that the designer wired to it.
    /// </summary>
    public static T Raise<T>(Control control, string onEvent, T args)
    {
        typeof(Control).GetMethod(onEvent, Any).Invoke(control, new object[] { args });
        return args;
    }

    public static T Setting<T>(string name)
    {
        Type settings = typeof(FormMain).Assembly.GetType("GarleVan.Properties.Settings");
        object current = settings.GetProperty("Default").GetValue(null);
        return (T)settings.GetProperty(name).GetValue(current);
    }

    /// <summary>
    /// Pumps the window's events until the condition holds; false after the deadline.
    /// </summary>
    public static bool Pump(Func<bool> done, double seconds)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.Now > end)
            {
                return false;
            }
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>
    /// Picks the port and clicks, then waits until the session has ended and the buttons are
    /// back on.
    /// </summary>
    public static void Run(FormMain form, string button, string port = Port)
    {
        ComboBox ports = Get<ComboBox>(form, "cbBComPort");
        if (!ports.Items.Contains(port))
        {
            ports.Items.Add(port);
        }
        ports.Text = port;
        Get<Button>(form, button).PerformClick();
        Assert.True(Pump(() => !Get<bool>(form, "flagActivate") && Get<Button>(form, "btn_Write").Enabled, 15), "the session did not end");
    }

    public static void Close(FormMain form)
    {
        form.Close();
        form.Dispose();
        Pump(() => false, 0.1);
    }
}

/// <summary>
/// Answers every message box that appears, on whichever thread it runs, and notes its caption and
/// text.
/// </summary>
sealed class Dialogs : IDisposable
{
    public readonly List<string> Seen = new List<string>();
    private readonly HashSet<Form> answered = new HashSet<Form>();
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

    public Dialogs(DialogResult answer = DialogResult.OK)
    {
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (box.GetType().Name == "MessageBoxForm" && answered.Add(box))
                {
                    Seen.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.BeginInvoke(new Action(() => box.DialogResult = answer));
                }
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}

/// <summary>
/// The radio stand-in (stubs/radio.sh) plugged in on Ui.Port; disposing it unplugs it.
/// </summary>
sealed class Radio : IDisposable
{
    private readonly Process process;
    private readonly List<string> log = new List<string>();

    public Radio(string options = "")
    {
        ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "radio.sh") + " " + options);
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.EnvironmentVariables["RADIO_PORT"] = Ui.Port;
        process = Process.Start(start);
        process.OutputDataReceived += (s, e) => { lock (log) { if (e.Data != null) log.Add(e.Data); } };
        process.BeginOutputReadLine();
        Assert.True(Ui.Pump(() => Log.Any(line => line.StartsWith("listening")), 20), "the radio did not start");
    }

    /// <summary>
    /// The stand-in's lines: one for each request and its answer.
    /// </summary>
    public List<string> Log
    {
        get { lock (log) { return log.ToList(); } }
    }

    /// <summary>
    /// The objects written, in order, as "id data".
    /// </summary>
    public List<string> Writes
    {
        get { return Log.Where(l => l.StartsWith("cmd 3 ")).Select(l => l.Substring(10, l.IndexOf(" ->") - 10).Replace(" data ", " ")).ToList(); }
    }

    public static string Root
    {
        get
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }
    }

    public void Dispose()
    {
        Process.Start("kill", process.Id.ToString()).WaitForExit();
        process.WaitForExit(5000);
        Ui.Pump(() => !File.Exists(Ui.Port), 5);
    }
}
