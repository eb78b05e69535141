/*
 * Holds connection settings as four strings plus a flag and stores them as XML through
 * XmlSerializer. Load reads a file into a temporary instance and then copies each field onto this
 * one, so callers holding this object see the new values. Save writes the whole object and creates
 * the target directory first if it is missing. Both methods catch any exception and return false
 * instead of throwing.
 */
namespace LfCZo1
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class LI8Qv1
    {
        public string W32mv;
        public string SLomA50;
        public string Leb5NX;
        public string LB2CJD0;
        public bool LyuqOf;

        public LI8Qv1()
        {
            // These defaults stay in place until a successful Load overwrites all five fields.
            this.W32mv = "192.168.0.21";
            this.SLomA50 = "5000";
            this.Leb5NX = "5000";
            this.LB2CJD0 = "";
            this.LyuqOf = true;
        }

        public LI8Qv1 Clone()
        {
            return (LI8Qv1) this.MemberwiseClone();
        }

        public bool Load(string path)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open))
                using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LI8Qv1));
                    // A failed parse throws before any field is copied, so this instance stays
                    // unchanged.
                    LI8Qv1 objectToDeserialize = (LI8Qv1) serializer.Deserialize(reader);
                    this.W32mv = objectToDeserialize.W32mv;
                    this.SLomA50 = objectToDeserialize.SLomA50;
                    this.Leb5NX = objectToDeserialize.Leb5NX;
                    this.LB2CJD0 = objectToDeserialize.LB2CJD0;
                    this.LyuqOf = objectToDeserialize.LyuqOf;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool Save(string path)
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                // FileMode.Create truncates an existing file, so no stale trailing content
                // remains.
                FileStream stream = new FileStream(path, FileMode.Create);
                XmlSerializer serializer = new XmlSerializer(typeof(LI8Qv1));
                serializer.Serialize(stream, this);
                stream.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
