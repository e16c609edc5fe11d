/*
 * Describes one TKolli with int nr and antal, packaging code and text, weights, volumes,
 * flakmeter, kolliidentitet, batchnr, bastfore, three dimensions and an array of TKolliRad rows.
 * Every property just reads or writes its private field. Weights, volumes, flakmeter and bastfore
 * are kept as strings, while height, width and length are doubles, so arithmetic across the two
 * groups needs parsing first.
 */
namespace Logistik
{
    // Kolli
    public class TKolli
    {
        int __nr;
        int __antal;

        string __forpkod;
        string __forpfulltext;
        /// <summary>
        /// These four values are strings, not numbers, so no unit or format is fixed here.
        /// double.Parse on them uses the current culture unless one is given, and "1,5" and "1.5"
        /// parse differently between cultures.
        /// </summary>
        string __bruttovikt;
        string __bruttovolym;
        string __nettovikt;
        string __nettovolym;
        string __flakmeter;
        /// <summary>
        /// A free string. Nothing here ties it to nr or makes it unique.
        /// </summary>
        string __kolliidentitet;
        string __batchnr;
        string __bastfore;
        /// <summary>
        /// Null until set. The array is shared by reference with whoever assigned it.
        /// </summary>
        TKolliRad[] __rader;

        /// <summary>
        /// The three dimensions default to 0.0 and carry no unit here. A product such as height *
        /// width * length stays 0 until all three are set, e.g. 2 * 3 * 0 = 0.
        /// </summary>
        double __height;
        double __width;
        double __length;

        public virtual int nr
        {
            set
            {
                __nr = value;
            }
            get
            {
                return __nr;
            }
        }
        public virtual int antal
        {
            set
            {
                __antal = value;
            }
            get
            {
                return __antal;
            }
        }
        public virtual string forpkod
        {
            set
            {
                __forpkod = value;
            }
            get
            {
                return __forpkod;
            }
        }
        public virtual string forpfulltext
        {
            set
            {
                __forpfulltext = value;
            }
            get
            {
                return __forpfulltext;
            }
        }
        public virtual string bruttovikt
        {
            set
            {
                __bruttovikt = value;
            }
            get
            {
                return __bruttovikt;
            }
        }
        public virtual string bruttovolym
        {
            set
            {
                __bruttovolym = value;
            }
            get
            {
                return __bruttovolym;
            }
        }
        public virtual string nettovikt
        {
            set
            {
                __nettovikt = value;
            }
            get
            {
                return __nettovikt;
            }
        }
        public virtual string nettovolym
        {
            set
            {
                __nettovolym = value;
            }
            get
            {
                return __nettovolym;
            }
        }

        public virtual string flakmeter
        {
            set
            {
                __flakmeter = value;
            }
            get
            {
                return __flakmeter;
            }
        }

        public virtual string kolliidentitet
        {
            set
            {
                __kolliidentitet = value;
            }
            get
            {
                return __kolliidentitet;
            }
        }

        public virtual string batchnr
        {
            set
            {
                __batchnr = value;
            }
            get
            {
                return __batchnr;
            }
        }
        public virtual string bastfore
        {
            set
            {
                __bastfore = value;
            }
            get
            {
                return __bastfore;
            }
        }
        public virtual TKolliRad[] rader
        {
            set
            {
                __rader = value;
            }
            get
            {
                return __rader;
            }
        }

        public virtual double height
        {
            set
            {
                __height = value;
            }
            get
            {
                return __height;
            }
        }

        public virtual double width
        {
            set
            {
                __width = value;
            }
            get
            {
                return __width;
            }
        }

        public virtual double length
        {
            set
            {
                __length = value;
            }
            get
            {
                return __length;
            }
        }
    }
}
