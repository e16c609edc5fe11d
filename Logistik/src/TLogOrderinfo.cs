/*
 * Holds Kundnamn, Kundnr, LevDatum, LevSatt, Ordernr, Ordertotal, Speditor and Info1 as virtual
 * properties over private fields. Their types match kundnr, namn, levdatum, levsatt, ordernr,
 * ordertotal and speditor on TLogOrderhuvud. Nothing in this class builds one object from the
 * other, so copying between them is up to the caller.
 */
using System;

namespace Logistik
{
    public class TLogOrderinfo
    {
        string __Kundnamn;
        string __Kundnr;
        DateTime __LevDatum;
        string __LevSatt;
        /// <summary>
        /// The same int type as TLogOrderhuvud.ordernr, so the value transfers without conversion.
        /// </summary>
        int __Ordernr;
        /// <summary>
        /// A double, like TLogOrderhuvud.ordertotal, and 0.0 until assigned.
        /// </summary>
        double __Ordertotal;
        string __Speditor;
        /// <summary>
        /// Free text with no fixed meaning in this class; null until set.
        /// </summary>
        string __Info1;

        public virtual string Kundnamn
        {
            set
            {
                __Kundnamn = value;
            }
            get
            {
                return __Kundnamn;
            }
        }
        public virtual string Kundnr
        {
            set
            {
                __Kundnr = value;
            }
            get
            {
                return __Kundnr;
            }
        }
        public virtual DateTime LevDatum
        {
            set
            {
                __LevDatum = value;
            }
            get
            {
                return __LevDatum;
            }
        }
        public virtual string LevSatt
        {
            set
            {
                __LevSatt = value;
            }
            get
            {
                return __LevSatt;
            }
        }
        public virtual int Ordernr
        {
            set
            {
                __Ordernr = value;
            }
            get
            {
                return __Ordernr;
            }
        }
        public virtual double Ordertotal
        {
            set
            {
                __Ordertotal = value;
            }
            get
            {
                return __Ordertotal;
            }
        }
        public virtual string Speditor
        {
            set
            {
                __Speditor = value;
            }
            get
            {
                return __Speditor;
            }
        }
        public virtual string Info1
        {
            set
            {
                __Info1 = value;
            }
            get
            {
                return __Info1;
            }
        }
    }
}
