/*
 * Describes one TLogOrderrad as 21 virtual properties over private fields, listed alphabetically,
 * with no logic of their own. Quantities come in two numeric types: antal is a double, while
 * qtyordered and qtydelivered are decimal. C# has no implicit conversion between these in either
 * direction, so code moving a value between them needs an explicit cast. Unset numbers read 0,
 * strings read null, levdag reads DateTime.MinValue and paketartikel reads its type's default.
 */
using System;

namespace Logistik
{
    // Orderrad
    public class TLogOrderrad
    {
        string __anm1;
        string __anm2;
        /// <summary>
        /// An explicit (decimal) cast of this double throws OverflowException when the value is
        /// NaN, infinite or too large for decimal.
        /// </summary>
        double __antal;
        string __artnr;
        /// <summary>
        /// befintligtradnr and kopplad_rad are ints defaulting to 0. Nothing here checks that they
        /// name a row that exists in the same order.
        /// </summary>
        int __befintligtradnr;
        /// <summary>
        /// A stored flag only; setting it does not lock or alter pris.
        /// </summary>
        bool __egetpris;
        string __enhet;
        int __kopplad_rad;
        string __lagerplats;
        DateTime __levdag;
        TArtikelRadTyp __paketartikel;
        /// <summary>
        /// pris and rabatt are independent doubles. No net amount is computed here, so any formula
        /// combining them lives with the caller.
        /// </summary>
        double __pris;
        /// <summary>
        /// decimal keeps base-10 fractions exactly, so 0.1m + 0.2m equals 0.3m, unlike the double
        /// fields in this class.
        /// </summary>
        decimal __qtydelivered;
        decimal __qtyordered;
        double __rabatt;
        string __streckkod;
        string __text;
        /// <summary>
        /// text and textlines are two separate strings; setting one leaves the other unchanged.
        /// </summary>
        string __textlines;
        /// <summary>
        /// Only a flag: marking a row as textrad does not clear artnr, antal or pris.
        /// </summary>
        bool __textrad;
        /// <summary>
        /// vikt and volym are decimal, with no unit fixed here, and are 0m until set.
        /// </summary>
        decimal __vikt;
        decimal __volym;


        public virtual string anm1
        {
            set
            {
                __anm1 = value;
            }
            get
            {
                return __anm1;
            }
        }
        public virtual string anm2
        {
            set
            {
                __anm2 = value;
            }
            get
            {
                return __anm2;
            }
        }
        public virtual double antal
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
        public virtual string artnr
        {
            set
            {
                __artnr = value;
            }
            get
            {
                return __artnr;
            }
        }
        public virtual int befintligtradnr
        {
            set
            {
                __befintligtradnr = value;
            }
            get
            {
                return __befintligtradnr;
            }
        }

		public virtual bool egetpris
		{
			set
			{
				__egetpris = value;
			}
			get
			{
				return __egetpris;
			}
		}

		public virtual string enhet
        {
            set
            {
                __enhet = value;
            }
            get
            {
                return __enhet;
            }
        }
        public virtual int kopplad_rad
        {
            set
            {
                __kopplad_rad = value;
            }
            get
            {
                return __kopplad_rad;
            }
        }
        public virtual string lagerplats
        {
            set
            {
                __lagerplats = value;
            }
            get
            {
                return __lagerplats;
            }
        }

		/// <summary>
		/// System.DateTime names the same type as DateTime under the file's using System.
		/// </summary>
		public virtual System.DateTime levdag
		{
			set
			{
				__levdag = value;
			}
			get
			{
				return __levdag;
			}
		}

		public virtual TArtikelRadTyp paketartikel
        {
            set
            {
                __paketartikel = value;
            }
            get
            {
                return __paketartikel;
            }
        }
        public virtual double pris
        {
            set
            {
                __pris = value;
            }
            get
            {
                return __pris;
            }
        }
        public virtual decimal qtydelivered
        {
            set
            {
                __qtydelivered = value;
            }
            get
            {
                return __qtydelivered;
            }
        }
        public virtual decimal qtyordered
        {
            set
            {
                __qtyordered = value;
            }
            get
            {
                return __qtyordered;
            }
        }
        public virtual double rabatt
        {
            set
            {
                __rabatt = value;
            }
            get
            {
                return __rabatt;
            }
        }
        public virtual string streckkod
        {
            set
            {
                __streckkod = value;
            }
            get
            {
                return __streckkod;
            }
        }

		public virtual string text
		{
			set
			{
				__text = value;
			}
			get
			{
				return __text;
			}
		}
		public virtual string textlines
        {
            set
            {
                __textlines = value;
            }
            get
            {
                return __textlines;
            }
        }
        public virtual bool textrad
        {
            set
            {
                __textrad = value;
            }
            get
            {
                return __textrad;
            }
        }
        public virtual decimal vikt
        {
            set
            {
                __vikt = value;
            }
            get
            {
                return __vikt;
            }
        }
        public virtual decimal volym
        {
            set
            {
                __volym = value;
            }
            get
            {
                return __volym;
            }
        }

    }
}
