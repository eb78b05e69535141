namespace LfCZo1
{
    using System.Xml.Serialization;

    public class AxisMapSetting
    {
        public int SmpIt0;
        public bool LPNnVp0;
        public bool LTqIbt;
        public LedSetting LSp1In0 = new LedSetting();

        public AxisMapSetting Clone()
        {
            // The nested LedSetting is cloned separately so the copy does not share it.
            AxisMapSetting clone = (AxisMapSetting) this.MemberwiseClone();
            if (this.LSp1In0 != null)
            {
                clone.LSp1In0 = this.LSp1In0.Clone();
            }
            return clone;
        }
    }
}
