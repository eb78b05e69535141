namespace LfCZo1
{
    /// <summary>
    /// Streaming slot contents (SG7KJE.SwepTF0).
    /// </summary>
    public enum LVDPVB
    {
        SY9byi0,
        SGScwb,
        SGScwv,
        SGScwK,
        SGScwG,
        SGScwt,
        SGScwX,
        dHBzi0
    }
}
