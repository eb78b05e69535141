namespace LfCZo1
{
    /// <summary>
    /// Reply table entry (Iwsgn.LZW2eI0): S4hBCT is the id, IKOzF the payload length.
    /// </summary>
    public class L3ioq5
    {
        public LLuCFD0 Lf2Lc50;
        public byte S4hBCT;
        public byte IKOzF;
    }
}
