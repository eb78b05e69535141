namespace LfCZo1
{
    /// <summary>
    /// Error and angle reply unpacked by Device.GetErrors and Device.GetEulerAngles; the arrays
    /// have the largest lengths either of them fills.
    /// </summary>
    public class ErrorsAndAngles
    {
        public byte hcNdg;
        public byte cDeEo0;
        public byte EGukV;
        public byte LOYDMP0;
        public byte F0E4a;
        public byte LToDNO0;
        public short SozyC50;
        public int La29CY;
        public int[] L5RHft0 = new int[7];
        public bool[] LVSIYf = new bool[9];
        public int[] OKVQj0 = new int[4];
    }
}
