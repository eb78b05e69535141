/*
 * Top-level holder of connection strings and a list of LevyFf0 entries, which the constructor
 * starts empty.
 */
namespace LfCZo1
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class kepmT0
    {
        public string W32mv;
        public string SLomA50;
        public string Leb5NX;
        public List<LevyFf0> in3QR0;

        public kepmT0()
        {
            this.W32mv = "192.168.0.21";
            this.SLomA50 = "5000";
            // Unlike LI8Qv1, this third string defaults to null.
            this.Leb5NX = null;
            this.in3QR0 = new List<LevyFf0>();
        }
    }
}
