/*
 * Describes one row of a TBest as a set of virtual get/set properties with no logic of their own.
 * textrad is a plain flag: nothing here clears or checks the other fields when it is true, and the
 * class does not enforce which fields are filled for either kind of row. Unset numbers read 0,
 * unset strings read null, and leveransdatum reads DateTime.MinValue.
 */
using System;

namespace Logistik
{
    // BestRad
    public class TBestRad
    {
        bool __textrad;
        string __artnr;
        string __streckkod;
        string __levartnr;
        /// <summary>
        /// bestallt and vantas are doubles, so fractional quantities are allowed. Sums of them can
        /// carry binary rounding, e.g. 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        double __bestallt;
        double __vantas;
        string __enhet;
        string __text;
        string __annanbenamning;
        string __kortnamn;
        DateTime __leveransdatum;
        /// <summary>
        /// radnr starts at 0 and is never assigned automatically. Numbering rows, and keeping those
        /// numbers unique, is left to the code that builds the array.
        /// </summary>
        int __radnr;
        /// <summary>
        /// leverantor is a free string on each row. This class does not copy it from any header
        /// field.
        /// </summary>
        string __leverantor;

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
        public virtual double bestallt
        {
            set
            {
                __bestallt = value;
            }
            get
            {
                return __bestallt;
            }
        }
        public virtual double vantas
        {
            set
            {
                __vantas = value;
            }
            get
            {
                return __vantas;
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
        public virtual string annanbenamning
        {
            set
            {
                __annanbenamning = value;
            }
            get
            {
                return __annanbenamning;
            }
        }

		public virtual string kortnamn
		{
			set
			{
				__kortnamn = value;
			}
			get
			{
				return __kortnamn;
			}
		}

		/// <summary>
		/// Written as System.DateTime although the file already imports System; both forms name the
		/// same type.
		/// </summary>
		public virtual System.DateTime leveransdatum
        {
            set
            {
                __leveransdatum = value;
            }
            get
            {
                return __leveransdatum;
            }
        }
        public virtual int radnr
        {
            set
            {
                __radnr = value;
            }
            get
            {
                return __radnr;
            }
        }
        public virtual string leverantor
        {
            set
            {
                __leverantor = value;
            }
            get
            {
                return __leverantor;
            }
        }
    }
}
