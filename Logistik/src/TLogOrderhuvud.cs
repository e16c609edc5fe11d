/*
 * Holds the header of a TLogOrder as 23 virtual properties, each a direct read and write of a
 * private field. The first address group (adress, adress2, postnr, ort, land) and the lev-prefixed
 * group stand side by side, and no rule fills one from the other, so a second group left empty
 * stays empty. Strings default to null, levdatum to DateTime.MinValue, and rating, ordernr and
 * ordertotal to 0.
 */
using System;

namespace Logistik
{
    // Orderhuvud
    public class TLogOrderhuvud
    {
        /// <summary>
        /// No setter in this class trims, limits length or rejects null; every string is stored
        /// exactly as given.
        /// </summary>
        string __kundnr;
        string __namn;
        string __levsatt;
        string __adress;
        string __adress2;
        /// <summary>
        /// postnr and levpostnr are strings, so leading zeros and spaces survive; e.g. "012 34"
        /// stays as written rather than becoming a number.
        /// </summary>
        string __postnr;
        string __ort;
        string __land;
        string __levnamn;
        string __levadress;
        string __levadress2;
        string __levpostnr;
        string __levort;
        string __levland;
        /// <summary>
        /// ertordernr is a string while ordernr below is an int. The two are stored separately, and
        /// this class never converts one into the other.
        /// </summary>
        string __ertordernr;
        DateTime __levdatum;
        /// <summary>
        /// A plain int with no range check, so any value, negative included, is accepted.
        /// </summary>
        int __rating;
        string __fax;
        string __epost;
        /// <summary>
        /// An int holds up to 2,147,483,647. 0 is both the unset default and a value that can be
        /// stored.
        /// </summary>
        int __ordernr;
        /// <summary>
        /// Set by the caller as a double. It is not summed from rows, and this class holds none.
        /// </summary>
        double __ordertotal;
        string __speditor;
        string __erref;

        public virtual string kundnr
        {
            set
            {
                __kundnr = value;
            }
            get
            {
                return __kundnr;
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
        public virtual string levsatt
        {
            set
            {
                __levsatt = value;
            }
            get
            {
                return __levsatt;
            }
        }
        public virtual string adress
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
        public virtual string adress2
        {
            set
            {
                __adress2 = value;
            }
            get
            {
                return __adress2;
            }
        }
        public virtual string postnr
        {
            set
            {
                __postnr = value;
            }
            get
            {
                return __postnr;
            }
        }
        public virtual string ort
        {
            set
            {
                __ort = value;
            }
            get
            {
                return __ort;
            }
        }
        public virtual string land
        {
            set
            {
                __land = value;
            }
            get
            {
                return __land;
            }
        }
        public virtual string levnamn
        {
            set
            {
                __levnamn = value;
            }
            get
            {
                return __levnamn;
            }
        }
        public virtual string levadress
        {
            set
            {
                __levadress = value;
            }
            get
            {
                return __levadress;
            }
        }
        public virtual string levadress2
        {
            set
            {
                __levadress2 = value;
            }
            get
            {
                return __levadress2;
            }
        }
        public virtual string levpostnr
        {
            set
            {
                __levpostnr = value;
            }
            get
            {
                return __levpostnr;
            }
        }
        public virtual string levort
        {
            set
            {
                __levort = value;
            }
            get
            {
                return __levort;
            }
        }
        public virtual string levland
        {
            set
            {
                __levland = value;
            }
            get
            {
                return __levland;
            }
        }

		public virtual string ertordernr
		{
			set
			{
				__ertordernr = value;
			}
			get
			{
				return __ertordernr;
			}
		}

		/// <summary>
		/// No time-zone handling happens here; the Kind of the assigned DateTime is kept as it was
		/// given.
		/// </summary>
		public virtual DateTime levdatum
        {
            set
            {
                __levdatum = value;
            }
            get
            {
                return __levdatum;
            }
        }
        public virtual int rating
        {
            set
            {
                __rating = value;
            }
            get
            {
                return __rating;
            }
        }
        public virtual string fax
        {
            set
            {
                __fax = value;
            }
            get
            {
                return __fax;
            }
        }
        public virtual string epost
        {
            set
            {
                __epost = value;
            }
            get
            {
                return __epost;
            }
        }
        public virtual int ordernr
        {
            set
            {
                __ordernr = value;
            }
            get
            {
                return __ordernr;
            }
        }
        public virtual double ordertotal
        {
            set
            {
                __ordertotal = value;
            }
            get
            {
                return __ordertotal;
            }
        }
        public virtual string speditor
        {
            set
            {
                __speditor = value;
            }
            get
            {
                return __speditor;
            }
        }

        public virtual string erref
        {
            set
            {
                __erref = value;
            }
            get
            {
                return __erref;
            }
        }
    }
}
