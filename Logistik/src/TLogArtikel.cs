/// <summary>
/// Class TLogArtikel 
/// </summary>
namespace Logistik
{
    // Artikel
    public class TLogArtikel
    {
        /// <summary>
        /// Each field here is private and reached only through the virtual property of the same
        /// name without underscores. Nothing in the class computes one field from another.
        /// </summary>
        string __artnr;
        string __ben;
        string __ext_ben;
        string __enhet;
        string __streckkod;
        string __anm1;
        string __anm2;
        /// <summary>
        /// inv_antal, ilager, disponibelt and the other quantity fields are doubles defaulting to
        /// 0.0. An article never filled in and one with a stored 0 therefore look the same.
        /// </summary>
        double __inv_antal;
        string __lagerplats;
        /// <summary>
        /// Kept as a string, unlike the klk_ doubles below. Using it in a calculation first needs
        /// parsing, and the decimal separator that parsing expects depends on culture.
        /// </summary>
        string __seninkpris;
        string __huvudlev;
        double __ilager;
        double __disponibelt;
        double __pa_vag_hem; // Beräknat pervagkvant
        /// <summary>
        /// bestpunkt, bestmax and bestmin are stored independently. Nothing checks that bestmin is
        /// at most bestmax or that bestpunkt lies between them.
        /// </summary>
        double __bestpunkt;
        double __bestmax;
        double __bestmin;
        // Klk
        double __klk_frakt;
        /// <summary>
        /// Like __klk_frakt above, a plain double with no rounding applied. Sums of such values can
        /// show binary rounding, e.g. 0.1 + 0.2 = 0.30000000000000004.
        /// </summary>
        double __klk_ovrigt;
        double __klk_inpris;
        /// <summary>
        /// Defaults to false, so an article object built without setting it reads as not lagervara.
        /// </summary>
        bool __lagervara;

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
        public virtual string ben
        {
            set
            {
                __ben = value;
            }
            get
            {
                return __ben;
            }
        }
        public virtual string ext_ben
        {
            set
            {
                __ext_ben = value;
            }
            get
            {
                return __ext_ben;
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
        public virtual double inv_antal
        {
            set
            {
                __inv_antal = value;
            }
            get
            {
                return __inv_antal;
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
        public virtual string seninkpris
        {
            set
            {
                __seninkpris = value;
            }
            get
            {
                return __seninkpris;
            }
        }
        public virtual string huvudlev
        {
            set
            {
                __huvudlev = value;
            }
            get
            {
                return __huvudlev;
            }
        }
        public virtual double ilager
        {
            set
            {
                __ilager = value;
            }
            get
            {
                return __ilager;
            }
        }
        public virtual double disponibelt
        {
            set
            {
                __disponibelt = value;
            }
            get
            {
                return __disponibelt;
            }
        }
        /// <summary>
        /// Returns the stored value as it is. The property does not recompute it from ilager or
        /// from any other field.
        /// </summary>
        public virtual double pa_vag_hem
        {
            set
            {
                __pa_vag_hem = value;
            }
            get
            {
                return __pa_vag_hem;
            }
        }
        public virtual double bestpunkt
        {
            set
            {
                __bestpunkt = value;
            }
            get
            {
                return __bestpunkt;
            }
        }
        public virtual double bestmax
        {
            set
            {
                __bestmax = value;
            }
            get
            {
                return __bestmax;
            }
        }
        public virtual double bestmin
        {
            set
            {
                __bestmin = value;
            }
            get
            {
                return __bestmin;
            }
        }

		/// <summary>
		/// Setting one klk_ value has no effect on the other klk_ values or on seninkpris.
		/// </summary>
		public virtual double klk_frakt
		{
			set
			{
				__klk_frakt = value;
			}
			get
			{
				return __klk_frakt;
			}
		}

		public virtual double klk_ovrigt
		{
			set
			{
				__klk_ovrigt = value;
			}
			get
			{
				return __klk_ovrigt;
			}
		}

		public virtual double klk_inpris
		{
			set
			{
				__klk_inpris = value;
			}
			get
			{
				return __klk_inpris;
			}
		}
		public virtual bool lagervara
		{
			set
			{
				__lagervara = value;
			}
			get
			{
				return __lagervara;
			}
		}

	}
}
