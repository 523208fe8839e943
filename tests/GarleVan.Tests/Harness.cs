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
        control.GetType().GetMethod(onEvent, Any).Invoke(control, new object[] { args });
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
        PickPort(form, port);
        Button click = Get<Button>(form, button);
        if (click.FindForm() == form)
        {
            click.PerformClick();
        }
        else
        {
            // A button on a tab that the maker code took away is clicked through its event.
            Raise(click, "OnClick", EventArgs.Empty);
        }
        Assert.True(Pump(() => !Get<bool>(form, "flagActivate") && Get<Button>(form, "btn_Write").Enabled, 15), "the session did not end");
    }

    /// <summary>
    /// Chooses the port in the port list, adding it first when the list lacks it.
    /// </summary>
    public static ComboBox PickPort(FormMain form, string port)
    {
        ComboBox ports = Get<ComboBox>(form, "cbBComPort");
        if (!ports.Items.Contains(port))
        {
            ports.Items.Add(port);
        }
        ports.Text = port;
        return ports;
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

    /// <summary>
    /// The ids of the objects read, in order.
    /// </summary>
    public List<string> Reads
    {
        get { return Log.Where(l => l.StartsWith("cmd 2 ")).Select(l => l.Substring(10, 6)).ToList(); }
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

/// <summary>
/// The other side of a port pair, played by the test: it notes each frame the program sends and
/// answers it with a bare reply carrying the given result code, or not at all.
/// </summary>
sealed class Responder : IDisposable
{
    public const string Port = "/tmp/garlevan-test-port";
    private readonly Process socat;
    private readonly FileStream device;
    private readonly List<byte[]> frames = new List<byte[]>();

    public Responder(int? result)
    {
        string side = "/tmp/garlevan-test-device";
        socat = Process.Start("socat", "pty,link=" + Port + ",raw,echo=0 pty,link=" + side + ",raw,echo=0");
        Assert.True(Ui.Pump(() => File.Exists(Port) && File.Exists(side), 5));
        device = new FileStream(side, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        new Thread(() => Answer(result)) { IsBackground = true }.Start();
    }

    public List<byte[]> Frames
    {
        get { lock (frames) { return frames.ToList(); } }
    }

    private void Answer(int? result)
    {
        try
        {
            while (true)
            {
                byte[] frame = new byte[5];
                while (device.ReadByte() != 0x8E) { }
                frame[0] = 0x8E;
                Read(frame, 1, 4);
                Array.Resize(ref frame, 5 + (frame[3] | (frame[4] << 8)) + 3);
                Read(frame, 5, frame.Length - 5);
                lock (frames) { frames.Add(frame); }
                if (result != null)
                {
                    CommandUnit unit = new CommandUnit();
                    unit.SetCmdUnit(frame[1], result.Value, new UserObjects());
                    byte[] bytes = unit.GetCmdData();
                    int crc = UserObjects.CrcValidation(bytes, bytes.Length);
                    byte[] reply = new byte[] { 0x8E }.Concat(bytes).Concat(new byte[] { (byte)crc, (byte)(crc >> 8), 0x8F }).ToArray();
                    device.Write(reply, 0, reply.Length);
                    device.Flush();
                }
            }
        }
        catch (Exception)
        {
            // The port went away with the test.
        }
    }

    private void Read(byte[] buffer, int offset, int count)
    {
        while (count > 0)
        {
            int n = device.Read(buffer, offset, count);
            offset += n;
            count -= n;
        }
    }

    public void Dispose()
    {
        Process.Start("kill", socat.Id.ToString()).WaitForExit();
        socat.WaitForExit();
        device.Dispose();
    }
}
