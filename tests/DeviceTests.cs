/*
 * Checks how Device handles replies without a real port. Probe feeds prepared frames into the
 * receive stream and parses them while ClearErrors waits on another task. One test instead points
 * Device at a pseudo-terminal and reads back the bytes it writes. Another traces the
 * quaternion-to-matrix math.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using LfCZo1;
using Xunit;

/// <summary>
/// The reply rules of Device, fed frames straight into its receive stream while a request waits.
/// </summary>
[Collection("program")]
public class DeviceTests
{
    private class Probe : Device
    {
        public Probe(LfCZo1.LfCZo1 form, LevyFf0 profile = null) : base(form, profile ?? new LevyFf0(), null, 1)
        {
        }

        /// <summary>
        /// Writes the bytes into Received and then calls ParseFrames, so each call acts like one
        /// read from the port.
        /// </summary>
        public void Receive(params byte[] bytes)
        {
            Received.Write(bytes, 0, bytes.Length);
            ParseFrames();
        }
    }

    private readonly ProgramFixture program;

    public DeviceTests(ProgramFixture program)
    {
        this.program = program;
    }

    private static byte[] Frame(byte kind, byte status)
    {
        // Frame adds two bytes to the payload, so a two-byte payload becomes four bytes, as the
        // split reads below rely on.
        return new Probe(null).Frame(new byte[] { kind, status }, 2);
    }

    [Theory]
    [InlineData(0x8F, 0, true)]
    [InlineData(0x8F, 1, false)]
    [InlineData(0xDD, 0, false)]
    [InlineData(0xDD, 1, true)]
    public async Task ReplyDecidesTheWait(byte kind, byte status, bool acknowledged)
    {
        Probe probe = new Probe(program.Form);
        Task<bool> request = Task.Run(() => probe.ClearErrors());
        // Gives ClearErrors time to send and start waiting, so the frame lands while the request
        // waits.
        Thread.Sleep(400);
        probe.Receive(Frame(kind, status));
        Assert.Equal(acknowledged, await request);
    }

    [Fact]
    public void NoReplyTimesOut()
    {
        Assert.False(new Probe(program.Form).ClearErrors());
    }

    [Fact]
    public async Task FrameSplitAcrossReadsAfterABadOneIsDecoded()
    {
        Probe probe = new Probe(program.Form);
        Task<bool> request = Task.Run(() => probe.ClearErrors());
        Thread.Sleep(400);
        byte[] bad = Frame(0x8F, 0);
        // Flips every bit of the fourth byte, so the first frame is bad. The good frame then comes
        // in two reads, so the parser must drop the bad bytes and keep a partial frame between
        // calls.
        bad[3] ^= 0xFF;
        byte[] good = Frame(0x8F, 0);
        probe.Receive(bad);
        probe.Receive(good[0], good[1]);
        probe.Receive(good[2], good[3]);
        Assert.True(await request);
    }

    [DllImport("libc")]
    private static extern int openpty(out int master, out int slave, IntPtr name, IntPtr settings, IntPtr size);

    [DllImport("libc")]
    private static extern IntPtr ttyname(int fd);

    [DllImport("libc")]
    private static extern int read(int fd, byte[] buffer, int count);

    [Fact]
    public void AxisMapRequestCarriesTheValueAndBothFlags()
    {
        LevyFf0 profile = new LevyFf0();
        profile.LeaJ3d0.LPNnVp0 = true;
        profile.LCRTH20 = new AxisMapSetting { SmpIt0 = 5, LPNnVp0 = true };
        int master, slave;
        // openpty makes a master and slave pair. Device writes to the slave through its name, and
        // whatever it sends can be read back from the master.
        Assert.Equal(0, openpty(out master, out slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
        Probe probe = new Probe(program.Form, profile);
        probe.Port = new SerialPort(Marshal.PtrToStringAnsi(ttyname(slave)));
        probe.Port.Open();
        probe.SetAxisMapDirection();
        probe.Port.Close();
        byte[] sent = new byte[6];
        Assert.Equal(6, read(master, sent, 6));
        // The six bytes read are the framed four-byte payload: leading byte 0x20, the value 5,
        // then flag bytes 1 and 0.
        Assert.Equal(probe.Frame(new byte[] { 0x20, 5, 1, 0 }, 4), sent);
    }

    [Fact]
    public void QuaternionTurnsIntoItsRotation()
    {
        // A quarter turn about z takes the x axis to the y axis; the length does not matter.
        float[] m = OrientationView.RotationMatrix(0.5f, 0f, 0f, 0.5f);
        // With the quaternion scaled to about (0.707, 0, 0, 0.707), m[0] = 1 − 2·0.5 = 0 and m[1]
        // = 2·W·Z = 1. Column-major order puts x's image in m[0..2] and y's in m[4..6].
        Assert.Equal(new[] { 0f, 1f, 0f }, new[] { m[0], m[1], m[2] }, new Close());
        Assert.Equal(new[] { -1f, 0f, 0f }, new[] { m[4], m[5], m[6] }, new Close());
    }

    private class Close : System.Collections.Generic.IEqualityComparer<float>
    {
        public bool Equals(float x, float y)
        {
            return System.Math.Abs(x - y) < 1e-5;
        }

        public int GetHashCode(float x)
        {
            // Every float gets the same hash, so values that are equal within 1e-5 never land in
            // different buckets.
            return 0;
        }
    }
}
