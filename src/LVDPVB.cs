namespace LfCZo1
{
    /// <summary>
    /// Streaming slot contents (FusionRoutineSetting.SwepTF0).
    /// The type name is the element name of each array item in profiles.xml.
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
