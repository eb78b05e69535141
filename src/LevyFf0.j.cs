namespace LfCZo1
{
    public partial class LevyFf0
    {
        /// <summary>
        /// Proxy through which Iwsgn reads the parts of a profile.
        /// </summary>
        internal class j
        {
            internal static N0UyH0 Е(LevyFf0 w)
            {
                return w.SLDu41;
            }

            internal static Lj5YVk qd(LevyFf0 w)
            {
                return w.LToD130;
            }

            internal static Lj5YVk qe(LevyFf0 w)
            {
                return w.LeaJ3d0;
            }

            internal static Lr8m6b qf(LevyFf0 w)
            {
                return w.UFf6p;
            }

            internal static SG7KJE qg(LevyFf0 w)
            {
                return w.LA6T3o0;
            }

            internal static LD5KnC qh(LevyFf0 w)
            {
                return w.LXEiAD;
            }

            internal static S5aBOw0 qi(LevyFf0 w)
            {
                return w.LCRTH20;
            }
        }
    }
}
