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
        public ReadingStore(LevyFf0 profile)
        {
        }

        /// <summary>
        /// Stores a reading; returns true when it was also written to the recording file.
        /// </summary>
        public bool Store(ReplyKind kind, int timestamp, int[] values)
        {
            lock (this)
            {
                Latest[kind] = values;
                if (!recording || file == null)
                {
                    return false;
                }
                file.WriteLine("{0} {1} {2}", kind, timestamp, string.Join(" ", values));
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
        /// Opens (creates) the recording file path; writing starts with SetRecording(true).
        /// </summary>
        public bool OpenRecording(string path)
        {
            lock (this)
            {
                SetRecording(false);
                try
                {
                    file = new StreamWriter(path);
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
        public void SetRecording(bool on)
        {
            lock (this)
            {
                recording = on;
                if (!on && file != null)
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
