/*
 * Holds a Kod and a Namn string, each read and written directly. Nothing links them, so a Kod can
 * be set with no Namn, and the reverse.
 */
namespace Logistik
{
    // Referens
    public class TReferens
    {
        string __Kod;
        string __Namn;

        public virtual string Kod
        {
            set
            {
                __Kod = value;
            }
            get
            {
                return __Kod;
            }
        }
        public virtual string Namn
        {
            set
            {
                __Namn = value;
            }
            get
            {
                return __Namn;
            }
        }
    }
}
