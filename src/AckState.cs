namespace LfCZo1
{
    /// <summary>
    /// State of the last request that waits for an acknowledgement (Device.ackState).
    /// </summary>
    public enum AckState
    {
        Acknowledged,
        Failed,
        Pending
    }
}
