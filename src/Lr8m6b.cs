namespace LfCZo1
{
    using System.Xml.Serialization;

    /// <summary>
    /// Two bools only; MemberwiseClone fully copies it.
    /// </summary>
    public class Lr8m6b
    {
        public bool LPNnVp0;
        public bool LTqIbt;

        public Lr8m6b LSuqDB0()
        {
            return (Lr8m6b) this.MemberwiseClone();
        }
    }
}
