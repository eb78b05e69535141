/*
 * Two boolean flags; because both are value types, Clone's member-wise copy is fully independent.
 */
namespace LfCZo1
{
    using System.Xml.Serialization;

    public class SerialNumberSetting
    {
        public bool LPNnVp0;
        public bool LTqIbt;

        public SerialNumberSetting Clone()
        {
            return (SerialNumberSetting) this.MemberwiseClone();
        }
    }
}
