namespace LfCZo1
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Keeps the latest stream reading per reply kind for the form, and while recording writes
    /// each reading to the ".512" file as one text line: kind, timestamp, then the values.
    /// </summary>
    public class ReadingStore
    {
        public Dictionary<ReplyKind, int[]> Latest = new Dictionary<ReplyKind, int[]>();
        private StreamWriter file;
        private bool recording;

        /// <summary>
        /// Device hands in its profile; the store does not need it.
        /// </summary>
        public ReadingStore(LevyFf0 w)
        {
        }

        /// <summary>
        /// Stores a reading; returns true when it was also written to the recording file.
        /// </summary>
        public bool Store(ReplyKind w, int x, int[] y)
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

        public void ClearReadings()
        {
            lock (this)
            {
                Latest.Clear();
            }
        }

        /// <summary>
        /// Opens (creates) the recording file w; writing starts with SetRecording(true).
        /// </summary>
        public bool OpenRecording(string w)
        {
            lock (this)
            {
                SetRecording(false);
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
        public void SetRecording(bool w)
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
            internal static LVDPVB[] Е(FusionRoutineSetting w)
            {
                return w.SwepTF0;
            }
        }
    }
}
