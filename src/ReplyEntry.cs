namespace LfCZo1
{
    /// <summary>
    /// Reply table entry (Device.BuildReplyTable): Id is the id, Length the payload length.
    /// </summary>
    public class ReplyEntry
    {
        public ReplyKind Kind;
        public byte Id;
        public byte Length;
    }
}
