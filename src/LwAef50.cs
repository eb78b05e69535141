namespace LfCZo1
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Keeps the latest stream reading per reply kind for the form, and while recording writes
    /// each reading to the ".512" file as one text line: kind, timestamp, then the values.
    /// </summary>
    public class LwAef50
    {
        public Dictionary<LLuCFD0, int[]> Latest = new Dictionary<LLuCFD0, int[]>();
        private StreamWriter file;
        private bool recording;

        /// <summary>
        /// Iwsgn hands in its profile; the store does not need it.
        /// </summary>
        public LwAef50(LevyFf0 w)
        {
        }

        /// <summary>
        /// Stores a reading; returns true when it was also written to the recording file.
        /// </summary>
        public bool bbZIC0(LLuCFD0 w, int x, int[] y)
        {
            lock (this)
            {
                Latest[w] = y;
                if (!recording || file == null)
                {
                    return false;
                }
                file.WriteLine("{0} {1} {2}", w, x, string.Join(" ", y));
                return true;
            }
        }

        public void So3QVQ0()
        {
            lock (this)
            {
                Latest.Clear();
            }
        }

        /// <summary>
        /// Opens (creates) the recording file w; writing starts with L6woLB0(true).
        /// </summary>
        public bool SCc99M0(string w)
        {
            lock (this)
            {
                L6woLB0(false);
                try
                {
                    file = new StreamWriter(w);
                }
                catch (System.Exception)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Starts or stops writing readings; stopping closes the file.
        /// </summary>
        public void L6woLB0(bool w)
        {
            lock (this)
            {
                recording = w;
                if (!w && file != null)
                {
                    file.Close();
                    file = null;
                }
            }
        }

        internal class Ђ
        {
            internal static LVDPVB[] Е(SG7KJE w)
            {
                return w.SwepTF0;
            }
        }
    }
}
