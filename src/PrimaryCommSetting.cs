namespace LfCZo1
{
    /// <summary>
    /// Primary communication setting (LevyFf0.zcLRi0), sent by Device.SetPrimaryCommSettings as a
    /// byte.
    /// </summary>
    public enum PrimaryCommSetting
    {
        Default
    }
}
