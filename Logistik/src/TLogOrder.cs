/*
 * Groups one TLogOrderhuvud, an array of TLogOrderrad rows and two string arrays, Header and
 * Footer. All four start null. The arrays are kept by reference, so when a caller changes an
 * element after assigning, the getter shows the change.
 */
namespace Logistik
{
    // Order
    public class TLogOrder
    {
        TLogOrderhuvud __Orderhuvud;
        TLogOrderrad[] __Orderrader;
        /// <summary>
        /// Header and Footer are independent arrays. Nothing here limits their length or relates
        /// them to the rows.
        /// </summary>
        string[] __Header;
        string[] __Footer;
        public virtual TLogOrderhuvud Orderhuvud
        {
            set
            {
                __Orderhuvud = value;
            }
            get
            {
                return __Orderhuvud;
            }
        }
        public virtual TLogOrderrad[] Orderrader
        {
            set
            {
                __Orderrader = value;
            }
            get
            {
                return __Orderrader;
            }
        }

        public virtual string[] Header
		{
			set
			{
				__Header = value;
			}
			get
			{
				return __Header;
			}
		}

		public virtual string[] Footer
		{
			set
			{
				__Footer = value;
			}
			get
			{
				return __Footer;
			}
		}
	}
}
