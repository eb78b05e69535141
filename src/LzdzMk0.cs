namespace LfCZo1
{
    /// <summary>
    /// Axis selection (StreamingSlotSetting.LXUTz0), sent by Device.SetAxisOrientation as a code
    /// byte.
    /// The type name is the element name of each array item in profiles.xml.
    /// </summary>
    public enum LzdzMk0
    {
        LShqsa,
        Second,
        LRNUCX0,
        ZpNbX0,
        juO0o0,
        SUDIVv,
        LQ1xOP0,
        SCIhrS,
        rJu86,
        L3hU1F,
        SCr5Om0,
        u9cDD0
    }
}
