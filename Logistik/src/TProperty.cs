/*
 * Pairs one string key with an array of string values. Both start null, and the array is kept by
 * reference. Duplicate or empty entries are stored as given.
 */
namespace Logistik
{
    public class TProperty
    {
        string __key;
        string[] __values;

        public virtual string key
        {
            set
            {
                __key = value;
            }
            get
            {
                return __key;
            }
        }
        public virtual string[] values
        {
            set
            {
                __values = value;
            }
            get
            {
                return __values;
            }
        }
    }
}
