/*
 * Main window. The constructor loads settings.xml and profiles.xml from a folder under
 * ApplicationData and starts the 3D view on its own thread, waiting until the view exists. Only
 * then does it build the Device around the first profile, then adds one button per device job.
 * Each click runs its job on the UI thread and appends the job's text result, so a job that waits
 * on the device holds the window until it returns. Device reports readings and status from the
 * serial thread through OnReading and OnStatus, which pass the work to the UI thread. Closing
 * disconnects, then saves settings and profiles.
 */
namespace LfCZo1
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// Main window: loads the settings and device profiles, opens the 3D view, and runs each job of
    /// Device from its own button, showing the result in the window.
    /// </summary>
    public partial class LfCZo1 : Form
    {
        /// <summary>
        /// The folder is created in the constructor before anything is loaded or saved, so later
        /// file writes have a directory to land in.
        /// </summary>
        private static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LfCZo1");
        private static readonly string settingsPath = Path.Combine(folder, "settings.xml");
        private static readonly string profilesPath = Path.Combine(folder, "profiles.xml");
        private LI8Qv1 settings = new LI8Qv1();
        private kepmT0 profiles;
        private LevyFf0 profile;
        private OrientationView view;
        private Device device;

        public LfCZo1()
        {
            this.InitializeComponent();
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(folder);
            // When Load returns false, W32mv falls back to the loopback address.
            if (!this.settings.Load(settingsPath))
            {
                this.settings.W32mv = "127.0.0.1";
            }
            // LoadProfiles must run first, because it assigns the profile that the port box and
            // Device read next.
            this.LoadProfiles();
            this.portName.Text = this.profile.Lyxf1t;
            // The GLUT main loop never returns, so the view gets a thread with its own message
            // loop.
            ManualResetEvent created = new ManualResetEvent(false);
            // The view is constructed on this thread so that its timers belong to this thread's
            // message loop.
            Thread viewThread = new Thread(delegate ()
            {
                // Gives this thread its message queue first, so the view's timers tick here.
                Application.DoEvents();
                this.view = new OrientationView(this);
                created.Set();
                Application.Run();
            });
            viewThread.IsBackground = true;
            viewThread.Start();
            // Without this wait, this.view could still be null when it is handed to Device below.
            created.WaitOne();
            this.device = new Device(this, this.profile, this.view, 1);
            // Under Mono, a background thread runs device.PollPort; on other runtimes no poller
            // thread is started here.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Thread poller = new Thread(this.device.PollPort);
                poller.IsBackground = true;
                poller.Start();
            }
            // The typed port name is written into the profile and saved before connecting, so the
            // next start fills the box with it.
            this.AddJob("Connect", delegate
            {
                this.profile.Lyxf1t = this.portName.Text;
                this.SaveProfiles();
                return Result(this.device.Connect());
            });
            this.AddJob("Disconnect", delegate { this.device.Disconnect(); return "closed"; });
            this.AddJob("Restart", () => Result(this.device.Restart()));
            this.AddJob("Temperature", () => Result(this.device.RequestTemperature()));
            // The argument box allows 0 to 255, so the cast to byte always fits.
            this.AddJob("Status", () => Result(this.device.RequestStatus((byte)this.argument.Value)));
            this.AddJob("Self test", () => Result(this.device.SetTest()));
            this.AddJob("Clear errors", () => Result(this.device.ClearErrors()));
            this.AddJob("Baud rate", () => Result(this.device.SetBaudRate()));
            this.AddJob("IMU type", () => Result(this.device.SetImuType()));
            this.AddJob("User zero", () => Result(this.device.SetUserZero()));
            this.AddJob("Orientation vector", () => Result(this.device.SetAxisOrientVector()));
            this.AddJob("Serial number", () => Result(this.device.SetSerialNumber()));
            this.AddJob("Fusion routine", () => Result(this.device.SetFusionRoutine()));
            this.AddJob("Clear slots", () => Result(this.device.ClearStreamingSlots()));
            this.AddJob("Streaming slots", () => Result(this.device.GetStreamingSlots()));
            this.AddJob("Axis map", () => Result(this.device.SetAxisMapDirection()));
            this.AddJob("Gyro filter", () => Result(this.device.SetGyroFilter()));
            this.AddJob("Axis orientation", () => Result(this.device.SetAxisOrientation()));
            this.AddJob("LEDs", () => Result(this.device.SetLeds()));
            this.AddJob("Alignment vector", () => Result(this.device.SetFusionAlignVector()));
            this.AddJob("Comm settings", () => Result(this.device.SetPrimaryCommSettings()));
            this.AddJob("ACB stream", () => Result(this.device.GetAcbStream()));
            // ReadRegister fills value through ref; the number is shown only when the call returns
            // true.
            this.AddJob("Read register", delegate
            {
                int value = 0;
                return this.device.ReadRegister(ref value) ? value.ToString() : Result(false);
            });
            this.AddJob("Orientation", delegate
            {
                int kind = 0, value = 0;
                return this.device.GetOrientation(ref kind, ref value) ? kind + " " + value : Result(false);
            });
            this.AddJob("Errors", delegate
            {
                ErrorsAndAngles errors = new ErrorsAndAngles();
                return this.device.GetErrors((int)this.argument.Value, ref errors) ? Describe(errors) : Result(false);
            });
            this.AddJob("Euler angles", delegate
            {
                ErrorsAndAngles angles = new ErrorsAndAngles();
                return this.device.GetEulerAngles((int)this.argument.Value, ref angles) ? Describe(angles) : Result(false);
            });
            this.AddJob("Stream", delegate { this.device.EnableStream((int)this.argument.Value); return "sent"; });
            this.AddJob("Start log", () => Result(this.device.StartLog(Path.Combine(folder, "log.txt"))));
            this.AddJob("Stop log", delegate { this.device.StopLog(); return "stopped"; });
            // Recording is switched on only if the file opened; a failed open passes false.
            this.AddJob("Start recording", delegate
            {
                bool opened = this.device.OpenRecording(Path.Combine(folder, "w"));
                this.device.SetRecording(opened);
                return Result(opened);
            });
            this.AddJob("Stop recording", delegate { this.device.SetRecording(false); return "stopped"; });
            this.AddJob("About", delegate { new AboutBox().ShowDialog(this); return "closed"; });
        }

        /// <summary>
        /// The usual wait for a reply, in milliseconds.
        /// </summary>
        public int ReplyTimeout()
        {
            return 1000;
        }

        /// <summary>
        /// The longer wait for the acknowledgement of RESTART, in milliseconds.
        /// </summary>
        public int RestartTimeout()
        {
            return 5000;
        }

        /// <summary>
        /// Called on the serial thread after each stream reading reaches the store.
        /// </summary>
        public void OnReading()
        {
            // Before the window handle exists, BeginInvoke would throw; a reading that arrives
            // then is not shown.
            if (this.IsHandleCreated)
            {
                // BeginInvoke queues ShowValues and returns at once, so the serial thread never
                // waits on the UI.
                this.BeginInvoke(new MethodInvoker(this.ShowValues));
            }
        }

        /// <summary>
        /// Called on the serial thread with the status byte the device reports.
        /// </summary>
        public void OnStatus(LevyFf0 profile, int value)
        {
            if (this.IsHandleCreated)
            {
                // The status label is changed on the UI thread; value is captured for the queued
                // delegate.
                this.BeginInvoke(new MethodInvoker(delegate { this.status.Text = "Status: " + value; }));
            }
        }

        private void ShowValues()
        {
            // Locks the same store object that ReadingStore locks in Store and ClearReadings, so
            // Latest cannot change while it is being listed.
            ReadingStore store = this.device.Readings;
            lock (store)
            {
                // One line per reply kind, e.g. values {1, 2, 3} give "Kind: 1 2 3".
                this.values.Text = string.Join(Environment.NewLine, store.Latest.Select(reading => reading.Key + ": " + string.Join(" ", reading.Value)).ToArray());
            }
        }

        private static string Result(bool acknowledged)
        {
            return acknowledged ? "acknowledged" : "failed";
        }

        /// <summary>
        /// Eight scalar fields, then the three arrays of lengths 7, 9 and 4, separated by " | ";
        /// the bools print as True or False.
        /// </summary>
        private static string Describe(ErrorsAndAngles reply)
        {
            return string.Join(" ", new object[] { reply.hcNdg, reply.cDeEo0, reply.EGukV, reply.LOYDMP0, reply.F0E4a, reply.LToDNO0, reply.SozyC50, reply.La29CY }) + " | " + string.Join(" ", reply.L5RHft0) + " | " + string.Join(" ", reply.LVSIYf) + " | " + string.Join(" ", reply.OKVQj0);
        }

        /// <summary>
        /// The button text also labels each result line, e.g. "Temperature: acknowledged".
        /// </summary>
        private void AddJob(string text, Func<string> job)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += delegate { this.results.AppendText(text + ": " + job() + Environment.NewLine); };
            this.jobs.Controls.Add(button);
        }

        /// <summary>
        /// Any exception, such as a missing file or unreadable XML, gives an empty kepmT0 whose
        /// W32mv is the loopback address.
        /// </summary>
        private void LoadProfiles()
        {
            try
            {
                using (FileStream stream = new FileStream(profilesPath, FileMode.Open))
                {
                    this.profiles = (kepmT0)new XmlSerializer(typeof(kepmT0)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                this.profiles = new kepmT0();
                this.profiles.W32mv = "127.0.0.1";
            }
            // At least one profile is guaranteed, and only the first is used.
            if (this.profiles.in3QR0.Count == 0)
            {
                this.profiles.in3QR0.Add(new LevyFf0());
            }
            this.profile = this.profiles.in3QR0[0];
        }

        private void SaveProfiles()
        {
            // FileMode.Create replaces any existing profiles.xml.
            using (FileStream stream = new FileStream(profilesPath, FileMode.Create))
            {
                new XmlSerializer(typeof(kepmT0)).Serialize(stream, this.profiles);
            }
        }

        /// <summary>
        /// The device is closed first, then settings and profiles are written, so changes made
        /// while running, such as the port name, are kept.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            this.device.Disconnect();
            this.settings.Save(settingsPath);
            this.SaveProfiles();
            base.OnFormClosing(e);
        }
    }
}
