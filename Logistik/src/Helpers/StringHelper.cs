/*
 * Small string helpers: comma splitting and number formatting for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Helpers
{
    public class StringHelper
    {
        /// <summary>
        /// A string with no comma gives a one-item list, and "" gives a list with one empty item.
        /// </summary>
        public static List<string> GetListSeparatedByComma(string s)
        {
            return s.Split(',').ToList<string>();
        }

        public static string AsFormattedInt(double d)
        {
            return d.ToString("0");
        }

		internal static string AsFormattedDecimal(decimal? p)
		{
			if(!p.HasValue)
            {
				return "0";
            }
			// "0.##" keeps at most two decimals and drops trailing zeros, e.g. 3.456 gives "3.46"
			// and 2.50 gives "2.5", using Defs.LOCALE's separator.
			return p.Value.ToString("0.##", Defs.LOCALE);
		}
	}
}
