/*
 * Holds a Username and a Password as two virtual string properties. Both are null until set, and
 * each setter stores the value exactly as given, without trimming or checks.
 */
namespace Logistik
{
    public class TROAuth
    {
        string __Username;
        string __Password;

        public virtual string Username
        {
            set
            {
                __Username = value;
            }
            get
            {
                return __Username;
            }
        }
        public virtual string Password
        {
            set
            {
                __Password = value;
            }
            get
            {
                return __Password;
            }
        }
    }
}
