/*
 * Pairs one TBestHuvud with an array of TBestRad rows. Both start null. The array is kept by
 * reference, so BestRader returns the very array instance that was assigned.
 */
namespace Logistik
{
    // Best
    public class TBest
    {
        TBestHuvud __BestHuvud;
        TBestRad[] __BestRader;
        public virtual TBestHuvud BestHuvud
        {
            set
            {
                __BestHuvud = value;
            }
            get
            {
                return __BestHuvud;
            }
        }
        public virtual TBestRad[] BestRader
        {
            set
            {
                __BestRader = value;
            }
            get
            {
                return __BestRader;
            }
        }
    }
}
