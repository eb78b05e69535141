namespace LfCZo1
{
    /// <summary>
    /// Request table entry (Iwsgn.WIVDU0): y0IG60 is the unframed request length, S4hBCT the id.
    /// </summary>
    public class L9RAM40
    {
        public ORLSK0 Lf2Lc50;
        public int y0IG60;
        public byte S4hBCT;
        public byte IKOzF;
    }
}
