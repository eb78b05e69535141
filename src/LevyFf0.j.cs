/*
 * Static one-line readers, each taking a LevyFf0 and returning one of its setting fields as it
 * stands, with no checks: a null profile throws NullReferenceException and a null field comes back
 * null.
 */
namespace LfCZo1
{
    public partial class LevyFf0
    {
        /// <summary>
        /// Proxy through which Device reads the parts of a profile.
        /// </summary>
        internal class j
        {
            /// <summary>
            /// ImuSetting is a class, so changing the returned object changes the profile itself;
            /// its Clone gives a separate copy.
            /// </summary>
            internal static ImuSetting Е(LevyFf0 w)
            {
                return w.SLDu41;
            }

            internal static VectorSetting qd(LevyFf0 w)
            {
                return w.LToD130;
            }

            internal static VectorSetting qe(LevyFf0 w)
            {
                return w.LeaJ3d0;
            }

            internal static SerialNumberSetting qf(LevyFf0 w)
            {
                return w.UFf6p;
            }

            internal static FusionRoutineSetting qg(LevyFf0 w)
            {
                return w.LA6T3o0;
            }

            internal static StreamingSlotSetting qh(LevyFf0 w)
            {
                return w.LXEiAD;
            }

            internal static AxisMapSetting qi(LevyFf0 w)
            {
                return w.LCRTH20;
            }
        }
    }
}
