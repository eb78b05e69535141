namespace LfCZo1
{
    /// <summary>
    /// Fusion alignment (ImuSetting.LnRT6D0), sent by Device.SetGyroFilter.
    /// </summary>
    public enum FusionAlignment
    {
        Fydkp,
        Lo3AJH0,
        Li7DVx,
        LiDeSS
    }
}
