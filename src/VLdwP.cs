namespace LfCZo1
{
    /// <summary>
    /// Fusion alignment (N0UyH0.LnRT6D0), sent by Iwsgn.lmAm4.
    /// </summary>
    public enum VLdwP
    {
        Fydkp,
        Lo3AJH0,
        Li7DVx,
        LiDeSS
    }
}
