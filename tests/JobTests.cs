/*
 * Drives each job button of the main form through ProgramFixture and checks the result line the
 * job adds. The fixture is shared, so the form, its files and the connection carry over from test
 * to test. Every test first connects in the constructor. Jobs that open a modal window run on a
 * task, and CloseDialog closes that window so the click can return.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using LfCZo1;
using Xunit;

/// <summary>
/// Each job of the main form, run against the device stand-in.
/// </summary>
[Collection("program")]
public class JobTests
{
    private readonly ProgramFixture program;

    public JobTests(ProgramFixture program)
    {
        this.program = program;
        // xUnit builds a new instance for each test, so this Connect runs before every one of
        // them.
        Assert.Equal("acknowledged", program.Click("Connect"));
    }

    [Theory]
    [InlineData("Restart")]
    [InlineData("Temperature")]
    [InlineData("Self test")]
    [InlineData("Clear errors")]
    [InlineData("Baud rate")]
    [InlineData("IMU type")]
    [InlineData("User zero")]
    [InlineData("Orientation vector")]
    [InlineData("Serial number")]
    [InlineData("Fusion routine")]
    [InlineData("Clear slots")]
    [InlineData("Streaming slots")]
    [InlineData("Axis map")]
    [InlineData("Gyro filter")]
    [InlineData("Axis orientation")]
    [InlineData("LEDs")]
    [InlineData("Alignment vector")]
    [InlineData("Comm settings")]
    [InlineData("ACB stream")]
    public void RequestIsAcknowledged(string job)
    {
        Assert.Equal("acknowledged", program.Click(job));
    }

    [Fact]
    public void StatusShowsTheDeviceStatusByte()
    {
        Assert.Equal("acknowledged", program.Click("Status"));
        // Status text arrives later, and Wait gives up silently after 100 tries of 50 ms, so the
        // assert that follows decides the test.
        program.Wait(() => program.Text("status").StartsWith("Status: "));
        Assert.StartsWith("Status: ", program.Text("status"));
    }

    [Fact]
    public void SynchronousReadsShowTheDeviceAnswers()
    {
        // Read register must give only digits. Orientation must give 0 and a signed integer.
        // Errors and Euler angles must start with "0 ".
        Assert.Matches("^[0-9]+$", program.Click("Read register"));
        Assert.Matches("^0 -?[0-9]+$", program.Click("Orientation"));
        Assert.Matches("^0 ", program.Click("Errors"));
        Assert.Matches("^0 ", program.Click("Euler angles"));
    }

    [Fact]
    public void StreamReachesTheWindowTheLogAndTheRecording()
    {
        string log = Path.Combine(ProgramFixture.Folder, "log.txt");
        Assert.Equal("acknowledged", program.Click("Start log"));
        Assert.Equal("acknowledged", program.Click("Start recording"));
        // The argument box is set to 1 for this Stream click and back to 0 for the later one.
        program.Argument(1);
        program.Click("Stream");
        program.Wait(() => program.Text("values").Contains("qzxtt0"));
        string first = program.Text("values");
        // A second, different text means more than one streamed update reached the window.
        program.Wait(() => program.Text("values") != first);
        program.Click("Stop recording");
        program.Argument(0);
        program.Click("Stream");
        program.Click("Stop log");
        Assert.Contains("qzxtt0: ", program.Text("values"));
        // Picks the newest w.512 file by write time, because each recording goes to a new file.
        // Every record must be the name and seven signed integers.
        string[] records = File.ReadAllLines(Directory.GetFiles(ProgramFixture.Folder, "w.512*").OrderBy(File.GetLastWriteTime).Last());
        Assert.NotEmpty(records);
        Assert.All(records, record => Assert.Matches("^qzxtt0 -?[0-9]+( -?[0-9]+){6}$", record));
        // The nine readings after each line's timestamp follow the turning body in the 3D view.
        Assert.True(File.ReadAllLines(log).Select(line => line.Split('\t')[0].Split(new[] { ' ' }, 2)[1]).Distinct().Count() > 1);
    }

    [Fact]
    public void RecordingNeverOverwritesAnEarlierFile()
    {
        // Appending nothing makes sure at least one w.512 file exists without changing it. The
        // count must then grow by exactly one.
        File.AppendAllText(Path.Combine(ProgramFixture.Folder, "w.512"), "");
        int before = Directory.GetFiles(ProgramFixture.Folder, "w.512*").Length;
        Assert.Equal("acknowledged", program.Click("Start recording"));
        program.Click("Stop recording");
        Assert.Equal(before + 1, Directory.GetFiles(ProgramFixture.Folder, "w.512*").Length);
    }

    [Fact]
    public void ConnectKeepsThePortNameInTheProfilesAndTheAddressHere()
    {
        using (FileStream stream = File.OpenRead(Path.Combine(ProgramFixture.Folder, "profiles.xml")))
        {
            kepmT0 saved = (kepmT0)new XmlSerializer(typeof(kepmT0)).Deserialize(stream);
            // The first saved profile must hold the port name from the portName box.
            Assert.Equal(program.Text("portName"), saved.in3QR0[0].Lyxf1t);
            Assert.Equal("127.0.0.1", saved.W32mv);
        }
    }

    [Fact]
    public void SettingsComeBackAsSavedAndABareFileNameIsRefused()
    {
        string path = Path.Combine(ProgramFixture.Folder, "saved", "settings.xml");
        Assert.True(new LI8Qv1 { W32mv = "127.0.0.1", LyuqOf = false }.Save(path));
        LI8Qv1 loaded = new LI8Qv1();
        Assert.True(loaded.Load(path));
        Assert.Equal("127.0.0.1", loaded.W32mv);
        Assert.False(loaded.LyuqOf);
        // A name with no folder part makes Save give false.
        Assert.False(loaded.Save("settings.xml"));
    }

    [Fact]
    public async Task AfterDisconnectAWrongPortNameShowsTheProgramsError()
    {
        string port = program.Text("portName");
        program.Click("Disconnect");
        Assert.Equal("failed", program.Click("Temperature"));
        // Controls belong to the UI thread, so the text is set through Invoke.
        program.Form.Invoke(new MethodInvoker(delegate { program.Control("portName").Text = port + "-missing"; }));
        // The error dialog is modal and Click blocks inside Form.Invoke, so the click runs on a
        // task while CloseDialog closes the window.
        Task<string> connect = Task.Run(() => program.Click("Connect"));
        Assert.Equal("failed", await CloseDialog("ERROR", connect));
        // Puts the right port name back, because later tests connect with it.
        program.Form.Invoke(new MethodInvoker(delegate { program.Control("portName").Text = port; }));
    }

    [Fact]
    public async Task AboutBoxOpens()
    {
        // About opens a modal window titled LKie10, and its job reports "closed" once that window
        // is shut.
        Assert.Equal("closed", await CloseDialog("LKie10", Task.Run(() => program.Click("About"))));
    }

    /// <summary>
    /// Waits for the modal window with the given title that the job opened, closes it, and gives
    /// the job's result.
    /// </summary>
    private async Task<string> CloseDialog(string title, Task<string> job)
    {
        Form dialog = null;
        // Polls for up to 5 s, keeping the matching window in dialog. Close runs on that window's
        // thread through Invoke.
        program.Wait(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title)) != null);
        Assert.NotNull(dialog);
        dialog.Invoke(new MethodInvoker(dialog.Close));
        return await job;
    }
}
