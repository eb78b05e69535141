/*
 * LED settings record; Clone is member-wise, so the copy shares the eight-byte array.
 */
namespace LfCZo1
{
    public class LedSetting
    {
        public bool viSpb0 = true;
        public byte L46pkF0;
        public int e5HZz;
        public int hCQmq0;
        public byte[] Sbb66Y = new byte[8];

        public LedSetting Clone()
        {
            return (LedSetting) this.MemberwiseClone();
        }
    }
}
