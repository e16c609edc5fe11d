/*
 * Holds levnr, namn and one TLogAdress as plain virtual properties with no checks. The two strings
 * start null and the address starts at its type's default.
 */
namespace Logistik
{
    // Leverantor
    public class TLeverantor
    {
        /// <summary>
        /// levnr is a string, so leading zeros and letters are kept exactly as given.
        /// </summary>
        string __levnr;
        string __namn;
        TLogAdress __adress;

        public virtual string levnr
        {
            set
            {
                __levnr = value;
            }
            get
            {
                return __levnr;
            }
        }
        public virtual string namn
        {
            set
            {
                __namn = value;
            }
            get
            {
                return __namn;
            }
        }
        public virtual TLogAdress adress
        {
            set
            {
                __adress = value;
            }
            get
            {
                return __adress;
            }
        }
    }
}
