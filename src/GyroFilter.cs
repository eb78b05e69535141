namespace LfCZo1
{
    /// <summary>
    /// Gyro filter (ImuSetting.SSTHAt), sent by Device.SetGyroFilter as 0 to 3.
    /// </summary>
    public enum GyroFilter
    {
        LfPYam,
        LfPYa1,
        LfPYaI,
        LVI4Qt0
    }
}
