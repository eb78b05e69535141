namespace LfCZo1
{
    using System.Xml.Serialization;

    /// <summary>
    /// All fields are value types, so MemberwiseClone gives a fully independent copy.
    /// </summary>
    public class N0UyH0
    {
        public int SmpIt0;
        public int SwRZnz = 1;
        public int s;
        public bool LPNnVp0 = true;
        public bool LTqIbt;
        public bool M4vcM = true;
        public fMPf0 SSTHAt = fMPf0.LfPYaI;
        public VLdwP LnRT6D0 = VLdwP.LiDeSS;

        public N0UyH0 LSuqDB0()
        {
            return (N0UyH0) this.MemberwiseClone();
        }
    }
}
