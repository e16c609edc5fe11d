/*
 * Holds the header values of a TBest as virtual properties, each reading and writing a private
 * field with no validation or derived values. Strings start as null, both dates start at
 * default(DateTime), 0001-01-01 00:00, and the flag starts false. Readers must treat those
 * defaults as unset, because nothing here marks a field as assigned.
 */
using System;

namespace Logistik
{
    // BestHuvud
    public class TBestHuvud
    {
        string __bestnr;
        string __levnr;
        string __levnamn;
        string __levorder;
        string __erref;
        string __varref;
        string __kontraktsnr;
        /// <summary>
        /// An unassigned DateTime field reads as DateTime.MinValue, not as today. The same holds
        /// for __levdatum.
        /// </summary>
        DateTime __bestdatum;
        DateTime __levdatum;        
        /// <summary>
        /// Both address fields start at the default of TLogAdress. Nothing here links one to the
        /// other or fills one from the other.
        /// </summary>
        TLogAdress __fakturaadress;
        TLogAdress __leveransadress;
        /// <summary>
        /// This is only a stored flag. It keeps whatever the caller last set when leveransadress is
        /// replaced, because no setter here updates it.
        /// </summary>
        bool __levadress_andrad;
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
        public virtual string levorder
        {
            set
            {
                __levorder = value;
            }
            get
            {
                return __levorder;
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
        public virtual string varref
        {
            set
            {
                __varref = value;
            }
            get
            {
                return __varref;
            }
        }
        public virtual string kontraktsnr
        {
            set
            {
                __kontraktsnr = value;
            }
            get
            {
                return __kontraktsnr;
            }
        }
        public virtual DateTime bestdatum
        {
            set
            {
                __bestdatum = value;
            }
            get
            {
                return __bestdatum;
            }
        }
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

        /// <summary>
        /// Like every property in this class it is virtual, so a subclass can override the get or
        /// the set.
        /// </summary>
        public virtual TLogAdress fakturaadress
        {
            set
            {
                __fakturaadress = value;
            }
            get
            {
                return __fakturaadress;
            }
        }

        public virtual TLogAdress leveransadress
        {
            set
            {
                __leveransadress = value;
            }
            get
            {
                return __leveransadress;
            }
        }

        public virtual bool levadress_andrad
        {
            set
            {
                __levadress_andrad = value;
            }
            get
            {
                return __levadress_andrad;
            }
        }
    }
}
