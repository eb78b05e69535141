namespace LfCZo1
{
    /// <summary>
    /// Fusion alignment vector (LevyFf0.n7Dsi0), sent by Device.SetFusionAlignVector as a byte.
    /// </summary>
    public enum FusionAlignVector
    {
        L2vXXf
    }
}
