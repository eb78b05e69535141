using System;
using System.IO.Ports;
using System.Threading;

namespace LfCZo1
{
    public partial class Iwsgn
    {
        /// <summary>
        /// Waits up to w milliseconds for the reply handlers in LFyl0v0 to move dp out of the
        /// pending state that vxae3 set, then clears dn. True only when the request was
        /// acknowledged; a Failed reply or the timeout gives false. x is passed false by every
        /// caller and changes nothing.
        /// </summary>
        public bool L4JSN10(int w, bool x)
        {
            DateTime end = DateTime.Now.AddMilliseconds(w);
            while (this.dn && this.dp == LefaAn0.xGsmP0 && DateTime.Now < end)
            {
                Thread.Sleep(1);
            }
            this.dn = false;
            return this.dp == LefaAn0.lWfPv0;
        }

        /// <summary>
        /// Marks a synchronous reader as waiting (dr) and waits up to w milliseconds for Lc1SYw0 to
        /// copy the reply into QqO2I0 and clear dr. On a timeout dr is cleared so a late reply is
        /// dropped.
        /// </summary>
        public bool LSTSFN(int w)
        {
            this.dr = true;
            DateTime end = DateTime.Now.AddMilliseconds(w);
            while (this.dr && DateTime.Now < end)
            {
                Thread.Sleep(1);
            }
            if (!this.dr)
            {
                return true;
            }
            this.dr = false;
            return false;
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived, so under Mono this loop, on a thread of its
        /// own, hands whatever reaches the open port to the same handler, ddyoH0.
        /// </summary>
        public void PollPort()
        {
            while (true)
            {
                try
                {
                    SerialPort port = this.dm;
                    if (port.IsOpen && port.BytesToRead > 0)
                    {
                        this.ddyoH0(port, null);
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
