namespace LfCZo1
{
    /// <summary>
    /// Gyro filter (N0UyH0.SSTHAt), sent by Iwsgn.lmAm4 as 0 to 3.
    /// </summary>
    public enum fMPf0
    {
        LfPYam,
        LfPYa1,
        LfPYaI,
        LVI4Qt0
    }
}
