using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Starts the device stand-in and the program's main form once, on a thread of its own, and
/// drives the form's own job buttons. XDG_CONFIG_HOME (set by tests/run) holds its files.
/// </summary>
public sealed class ProgramFixture : IDisposable
{
    public static readonly string Folder = Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), "LfCZo1");
    public LfCZo1.LfCZo1 Form;
    private readonly Process device;

    public ProgramFixture()
    {
        string port = Path.Combine(Path.GetTempPath(), "sensor-tty-" + Process.GetCurrentProcess().Id);
        device = Process.Start(new ProcessStartInfo("python3", Environment.GetEnvironmentVariable("DEVICE") + " " + port) { UseShellExecute = false, RedirectStandardOutput = true });
        device.StandardOutput.ReadLine();
        ManualResetEvent shown = new ManualResetEvent(false);
        Thread ui = new Thread(delegate ()
        {
            Form = new LfCZo1.LfCZo1();
            Form.Shown += delegate { shown.Set(); };
            Application.Run(Form);
        });
        ui.IsBackground = true;
        ui.Start();
        shown.WaitOne();
        Form.Invoke(new MethodInvoker(delegate { Control("portName").Text = port; }));
    }

    public Control Control(string name)
    {
        return Form.Controls.Find(name, true)[0];
    }

    public string Text(string name)
    {
        return (string)Form.Invoke(new Func<string>(() => Control(name).Text));
    }

    public void Argument(int value)
    {
        Form.Invoke(new MethodInvoker(delegate { ((NumericUpDown)Control("argument")).Value = value; }));
    }

    /// <summary>
    /// Clicks the job's button and gives the result it appended to the results box.
    /// </summary>
    public string Click(string job)
    {
        return (string)Form.Invoke(new Func<string>(delegate
        {
            ((Button)Control("jobs").Controls.Cast<Control>().First(c => c.Text == job)).PerformClick();
            string line = Control("results").Text.TrimEnd().Split('\n').Last();
            return line.Substring(job.Length + 2);
        }));
    }

    public void Wait(Func<bool> done)
    {
        for (int i = 0; i < 100 && !done(); i++)
        {
            Thread.Sleep(50);
        }
    }

    public void Dispose()
    {
        Form.Invoke(new MethodInvoker(Form.Close));
        device.Kill();
    }
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture>
{
}
