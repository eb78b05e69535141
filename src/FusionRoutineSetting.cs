/*
 * Plain settings record with public fields; Clone is member-wise, so the copy shares this
 * four-element array with the original.
 */
namespace LfCZo1
{
    using System.Xml.Serialization;

    public class FusionRoutineSetting
    {
        public int SmpIt0;
        public int SwRZnz;
        public int u;
        public bool LPNnVp0;
        public bool LTqIbt;
        public LVDPVB[] SwepTF0 = new LVDPVB[4];

        public FusionRoutineSetting Clone()
        {
            return (FusionRoutineSetting) this.MemberwiseClone();
        }
    }
}
