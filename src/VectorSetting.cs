/*
 * Integer and boolean settings; since every field is a value type, Clone's member-wise copy is
 * fully independent.
 */
namespace LfCZo1
{
    using System.Xml.Serialization;

    public class VectorSetting
    {
        public int SmpIt0;
        public int SwRZnz;
        public int t;
        public bool LPNnVp0;
        public bool LTqIbt;

        public VectorSetting Clone()
        {
            return (VectorSetting) this.MemberwiseClone();
        }
    }
}
