namespace LfCZo1
{
    using System.Xml.Serialization;

    public class S5aBOw0
    {
        public int SmpIt0;
        public bool LPNnVp0;
        public bool LTqIbt;
        public LTqlrr LSp1In0 = new LTqlrr();

        public S5aBOw0 LSuqDB0()
        {
            // The nested LTqlrr is cloned separately so the copy does not share it.
            S5aBOw0 clone = (S5aBOw0) this.MemberwiseClone();
            if (this.LSp1In0 != null)
            {
                clone.LSp1In0 = this.LSp1In0.LSuqDB0();
            }
            return clone;
        }
    }
}
