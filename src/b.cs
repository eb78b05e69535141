namespace LfCZo1
{
    /// <summary>
    /// Primary communication setting (LevyFf0.zcLRi0), sent by Iwsgn.LNwblW as a byte.
    /// </summary>
    public enum b
    {
        Default
    }
}
