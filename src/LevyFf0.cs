/*
 * Groups settings: two referenced objects, two strings, seven nested setting objects, two enum
 * choices and a flag. Clone makes a member-wise copy and then replaces each non-null nested
 * setting with that object's own Clone, so the copy gets separate nested setting objects.
 */
namespace LfCZo1
{
    using System.Xml.Serialization;

    public partial class LevyFf0
    {
        /// <summary>
        /// X2qIk and zcLRi0 are not cloned below, so a copy refers to the same instances as the
        /// original.
        /// </summary>
        public M3tac X2qIk;
        public PrimaryCommSetting zcLRi0;
        public string r = "";
        public string Lyxf1t = "";
        public ImuSetting SLDu41 = new ImuSetting();
        public VectorSetting LToD130 = new VectorSetting();
        public VectorSetting LeaJ3d0 = new VectorSetting();
        public SerialNumberSetting UFf6p = new SerialNumberSetting();
        public FusionRoutineSetting LA6T3o0 = new FusionRoutineSetting();
        public StreamingSlotSetting LXEiAD = new StreamingSlotSetting();
        public AxisMapSetting LCRTH20 = new AxisMapSetting();
        public FusionAlignVector n7Dsi0 = FusionAlignVector.L2vXXf;
        public BaudRate LPMSmj0 = BaudRate.YdYVx;
        public bool Lf9MQk0 = true;

        public LevyFf0 Clone()
        {
            // Strings are immutable, so sharing them between original and copy needs no extra
            // copy.
            LevyFf0 clone = (LevyFf0) this.MemberwiseClone();
            // A null nested setting stays null in the copy instead of causing an exception.
            if (this.SLDu41 != null)
            {
                clone.SLDu41 = this.SLDu41.Clone();
            }
            if (this.LToD130 != null)
            {
                clone.LToD130 = this.LToD130.Clone();
            }
            if (this.LeaJ3d0 != null)
            {
                clone.LeaJ3d0 = this.LeaJ3d0.Clone();
            }
            if (this.UFf6p != null)
            {
                clone.UFf6p = this.UFf6p.Clone();
            }
            if (this.LA6T3o0 != null)
            {
                clone.LA6T3o0 = this.LA6T3o0.Clone();
            }
            if (this.LXEiAD != null)
            {
                clone.LXEiAD = this.LXEiAD.Clone();
            }
            if (this.LCRTH20 != null)
            {
                clone.LCRTH20 = this.LCRTH20.Clone();
            }
            return clone;
        }
    }
}
