using System.IO;
using System.Linq;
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
        program.Wait(() => program.Text("status").StartsWith("Status: "));
        Assert.StartsWith("Status: ", program.Text("status"));
    }

    [Fact]
    public void SynchronousReadsShowTheDeviceAnswers()
    {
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
        program.Argument(1);
        program.Click("Stream");
        program.Wait(() => program.Text("values").Contains("qzxtt0"));
        program.Click("Stop recording");
        program.Argument(0);
        program.Click("Stream");
        program.Click("Stop log");
        Assert.Contains("qzxtt0: ", program.Text("values"));
        string[] records = File.ReadAllLines(Directory.GetFiles(ProgramFixture.Folder, "w.512*").First());
        Assert.NotEmpty(records);
        Assert.All(records, record => Assert.Matches("^qzxtt0 -?[0-9]+( -?[0-9]+){6}$", record));
        Assert.NotEmpty(File.ReadAllLines(log));
    }
}
