/*
 * Models an incoming delivery as TInkommandeFS, which joins one TInkommandeFSHuvud header with an
 * array of TInkommandeFSRad rows. All three classes are property bags: each virtual property reads
 * and writes a private field, and nothing validates, converts or links values between header and
 * rows. Both the header and each row carry resenh and projekt, and this code never copies one into
 * the other, so a row keeps its own value even when it differs from the header. Unset strings are
 * null, unset dates are DateTime.MinValue and unset numbers are 0.
 */
using System;

namespace Logistik
{
    public class TInkommandeFSHuvud
    {
        string __levnr;
        /// <summary>
        /// These are two separate dates. Nothing here compares them or requires one to come before
        /// the other.
        /// </summary>
        DateTime __ankomstdatum;
        DateTime __foljesedeldatum;
        string __foljesedelsnr;
        string __resenh;
        string __projekt;
        /// <summary>
        /// anm1, anm2 and anm3 are three independent string slots rather than a list. A fourth
        /// value has no place without changing the class.
        /// </summary>
        string __anm1;
        string __anm2;
        string __anm3;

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
        public virtual DateTime ankomstdatum
        {
            set
            {
                __ankomstdatum = value;
            }
            get
            {
                return __ankomstdatum;
            }
        }
        public virtual DateTime foljesedeldatum
        {
            set
            {
                __foljesedeldatum = value;
            }
            get
            {
                return __foljesedeldatum;
            }
        }
        public virtual string foljesedelsnr
        {
            set
            {
                __foljesedelsnr = value;
            }
            get
            {
                return __foljesedelsnr;
            }
        }
        public virtual string resenh
        {
            set
            {
                __resenh = value;
            }
            get
            {
                return __resenh;
            }
        }
        public virtual string projekt
        {
            set
            {
                __projekt = value;
            }
            get
            {
                return __projekt;
            }
        }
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
        public virtual string anm3
        {
            set
            {
                __anm3 = value;
            }
            get
            {
                return __anm3;
            }
        }
    }

    public class TInkommandeFSRad
    {
        /// <summary>
        /// Each row carries its own bestnr, so this class does not bind the rows of one
        /// TInkommandeFS to a single value.
        /// </summary>
        string __bestnr;
        /// <summary>
        /// A plain int, 0 when unset. Because 0 is also a valid value, code reading it cannot tell
        /// an unset field from an explicit 0.
        /// </summary>
        int __ursprradnr;
        string __artnr;
        string __levartnr;
        string __streckkod;
        /// <summary>
        /// lev and rest are doubles, and no relation between them is enforced. Any total or balance
        /// has to be computed by the caller.
        /// </summary>
        double __lev;
        double __rest;
        string __resenh;
        string __projekt;
        /// <summary>
        /// Only a flag: setting it true does not clear artnr, lev or any other field of the row.
        /// </summary>
        bool __textrad;
        string __text;

        public virtual string bestnr
        {
            set
            {
                __bestnr = value;
            }
            get
            {
                return __bestnr;
            }
        }
        public virtual int ursprradnr
        {
            set
            {
                __ursprradnr = value;
            }
            get
            {
                return __ursprradnr;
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
        public virtual string levartnr
        {
            set
            {
                __levartnr = value;
            }
            get
            {
                return __levartnr;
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
        public virtual double lev
        {
            set
            {
                __lev = value;
            }
            get
            {
                return __lev;
            }
        }
        public virtual double rest
        {
            set
            {
                __rest = value;
            }
            get
            {
                return __rest;
            }
        }
        public virtual string resenh
        {
            set
            {
                __resenh = value;
            }
            get
            {
                return __resenh;
            }
        }
        public virtual string projekt
        {
            set
            {
                __projekt = value;
            }
            get
            {
                return __projekt;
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
    }

    public class TInkommandeFS
    {
        TInkommandeFSHuvud __huvud;
        /// <summary>
        /// Stored by reference. An empty array and null are different states, and both are possible
        /// here.
        /// </summary>
        TInkommandeFSRad[] __rader;

        public virtual TInkommandeFSHuvud huvud
        {
            set
            {
                __huvud = value;
            }
            get
            {
                return __huvud;
            }
        }
        public virtual TInkommandeFSRad[] rader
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
    }
}
