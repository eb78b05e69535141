/*
 * Settings record whose field initializers give each new instance its defaults, including two enum
 * choices; Clone returns a member-wise copy.
 */
namespace LfCZo1
{
    using System.Xml.Serialization;

    public class ImuSetting
    {
        public int SmpIt0;
        public int SwRZnz = 1;
        public int s;
        public bool LPNnVp0 = true;
        public bool LTqIbt;
        public bool M4vcM = true;
        public GyroFilter SSTHAt = GyroFilter.LfPYaI;
        public FusionAlignment LnRT6D0 = FusionAlignment.LiDeSS;

        public ImuSetting Clone()
        {
            return (ImuSetting) this.MemberwiseClone();
        }
    }
}
