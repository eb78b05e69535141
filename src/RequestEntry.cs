namespace LfCZo1
{
    /// <summary>
    /// Request table entry (Device.BuildRequestTable): Size is the unframed request length, Id the
    /// id.
    /// </summary>
    public class RequestEntry
    {
        public RequestKind Kind;
        public int Size;
        public byte Id;
        public byte Length;
    }
}
