namespace LfCZo1
{
    /// <summary>
    /// Axis selection (LD5KnC.LXUTz0), sent by Iwsgn.WIcVK0 as a code byte.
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
