namespace LfCZo1
{
    /// <summary>
    /// State of the last request that waits for an acknowledgement (Iwsgn.dp).
    /// </summary>
    public enum LefaAn0
    {
        lWfPv0,
        Failed,
        xGsmP0
    }
}
