namespace LfCZo1
{
    /// <summary>
    /// Fusion alignment vector (LevyFf0.n7Dsi0), sent by Iwsgn.l19bu as a byte.
    /// </summary>
    public enum a
    {
        L2vXXf
    }
}
