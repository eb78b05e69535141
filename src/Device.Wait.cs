using System;
using System.IO.Ports;
using System.Threading;

namespace LfCZo1
{
    public partial class Device
    {
        /// <summary>
        /// Waits up to timeout milliseconds for the reply handlers in ParseFrames to move ackState
        /// out of the pending state that Send set, then clears awaitingAck. True only when the
        /// request was acknowledged; a Failed reply or the timeout gives false. x is passed false
        /// by every caller and changes nothing.
        /// </summary>
        public bool WaitForAck(int timeout, bool x)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (this.awaitingAck && this.ackState == AckState.Pending && DateTime.Now < end)
            {
                Thread.Sleep(1);
            }
            this.awaitingAck = false;
            return this.ackState == AckState.Acknowledged;
        }

        /// <summary>
        /// Marks a synchronous reader as waiting (awaitingReply) and waits up to timeout
        /// milliseconds for CopyReply to copy the reply into Reply and clear awaitingReply. On a
        /// timeout awaitingReply is cleared so a late reply is dropped.
        /// </summary>
        public bool WaitForReply(int timeout)
        {
            this.awaitingReply = true;
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (this.awaitingReply && DateTime.Now < end)
            {
                Thread.Sleep(1);
            }
            if (!this.awaitingReply)
            {
                return true;
            }
            this.awaitingReply = false;
            return false;
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived, so under Mono this loop, on a thread of its
        /// own, hands whatever reaches the open port to the same handler, OnDataReceived.
        /// </summary>
        public void PollPort()
        {
            while (true)
            {
                try
                {
                    SerialPort port = this.Port;
                    if (port.IsOpen && port.BytesToRead > 0)
                    {
                        this.OnDataReceived(port, null);
                        continue;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The port was closed between the check and the read.
                }
                Thread.Sleep(5);
            }
        }
    }
}
