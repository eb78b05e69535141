/*
 * Settings record with integer, boolean and four-slot array fields; Clone is member-wise, so the
 * copy shares the LzdzMk0 array.
 */
namespace LfCZo1
{
    using System.Xml.Serialization;

    public class StreamingSlotSetting
    {
        public int SmpIt0;
        public int SwRZnz;
        public int v;
        public bool LPNnVp0;
        public bool LTqIbt;
        public bool aa;
        public bool ab;
        public LzdzMk0[] LXUTz0 = new LzdzMk0[4];

        public StreamingSlotSetting Clone()
        {
            return (StreamingSlotSetting) this.MemberwiseClone();
        }
    }
}
