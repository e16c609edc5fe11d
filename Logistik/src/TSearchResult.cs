/*
 * Carries two long counters, hitcount and totalcount, and a string amsg. Nothing here enforces any
 * relation between the counters.
 */
namespace Logistik
{
    public class TSearchResult
    {
        /// <summary>
        /// A long holds up to 9,223,372,036,854,775,807, so counts above int's 2,147,483,647 still
        /// fit. Both counters default to 0.
        /// </summary>
        long __hitcount;
        long __totalcount;
        string __amsg;

        public virtual long hitcount
        {
            set
            {
                __hitcount = value;
            }
            get
            {
                return __hitcount;
            }
        }
        public virtual long totalcount
        {
            set
            {
                __totalcount = value;
            }
            get
            {
                return __totalcount;
            }
        }
        public virtual string amsg
        {
            set
            {
                __amsg = value;
            }
            get
            {
                return __amsg;
            }
        }
    }
}
