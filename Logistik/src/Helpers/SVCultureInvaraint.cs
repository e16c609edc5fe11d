/*
 * Extension helpers that turn typed numeric text into decimal or double whatever separator was
 * used, and format numbers with sv-SE conventions. The two parsers return zero rather than throw.
 * The formatters give an empty string for null and let the caller choose a fixed decimal count.
 */
using System;
using System.Text;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Logistik.Helpers
{
    public static class SVCultureInvaraint
    {
        /// <summary>
        /// Dots and semicolons first become commas, then every comma becomes a dot and all
        /// whitespace is removed, before an invariant-culture parse. For example, "1 234,5" becomes
        /// "1234.5" and gives 1234.5. Text with two separators, such as "1.234,5", becomes
        /// "1.234.5", fails to parse and gives zero, as do null and empty text.
        /// </summary>
        public static decimal ConvertToDecimalCultureInfo(this string decvalue)
        {
            try
            {
                if (!String.IsNullOrEmpty(decvalue))
                    return Decimal.Parse(Regex.Replace(decvalue.Replace(".", ",").Replace(";", ",").Replace(",", "."), @"\s", ""), NumberStyles.Any, CultureInfo.InvariantCulture);
                else
                    return Decimal.Zero;
            }
            catch (Exception)
            {
                return Decimal.Zero;
            }
        }

        /// <summary>
        /// Same normalisation and fallback as the decimal version. Double.Parse("0") simply yields
        /// 0.
        /// </summary>
        public static double ConvertToDouble(this string doubleval)
        {
            try
            {
                if (!String.IsNullOrEmpty(doubleval))
                    return Double.Parse(Regex.Replace(doubleval.Replace(".", ",").Replace(";", ",").Replace(",", "."), @"\s", ""), NumberStyles.Any, CultureInfo.InvariantCulture);
                else
                    return Double.Parse("0");
            }
            catch (Exception)
            {
                return Double.Parse("0");
            }
        }

        /// <summary>
        /// Formatterar decimalen till sting inom rätt culture och om värdet är skilt från 0.00
        /// </summary>
        /// <param name="decval"></param>
        /// <returns></returns>
        public static string ToStringCultureInfoNonZero(decimal decval)
        {
            CultureInfo ci = new CultureInfo("sv-SE");
            if (decval != Decimal.Zero)
                return decval.ToString(ci);
            else
                return String.Empty;
        }

        /// <summary>
        /// Formaterar en decimals eller double värde.
        /// </summary>
        /// <param name="d">Värdet som ska formateras</param>
        /// <param name="nrOfDecimals">Antalet decimaler</param>
        public static string ToString_With_Predefinied_Decimals(this decimal? d, int? nrOfDecimals = null)
        {
            try
            {
                CultureInfo ci = new CultureInfo("sv-SE");
                StringBuilder sb = new StringBuilder();
                sb.Append("N");

                if (d != null)
                {
                    if (nrOfDecimals != null)
                    {
                        sb.Append(nrOfDecimals);
                        return d.Value.ToString(sb.ToString(), ci);
                    }
                    else
                    {
                        return d.Value.ToString(ci);
                    }
                }
            }
            
            catch (Exception ex)
            {
                throw ex;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Formaterar en decimals eller double värde.
        /// </summary>
        /// <param name="d">Värdet som ska formateras</param>
        /// <param name="nrOfDecimals">Antalet decimaler</param>
        public static string ToString_With_Predefinied_Decimals(this double? d, int? nrOfDecimals)
        {
            CultureInfo ci = new CultureInfo("sv-SE");
            StringBuilder sb = new StringBuilder();
            sb.Append("N");

            if (d != null)
            {
                if (nrOfDecimals != null)
                {
                    sb.Append(nrOfDecimals);
                    return d.Value.ToString(sb.ToString(), ci);
                }
                else
                {
                    return d.Value.ToString(ci);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The cast sends the call to the nullable overload, so a non-null value always takes the
        /// formatting path.
        /// </summary>
        public static string ToString_With_Predefinied_Decimals(this decimal d, int? nrOfDecimals = null)
        {
            return ToString_With_Predefinied_Decimals((decimal?)d, nrOfDecimals);
        }

        /// <summary>
        /// Forwards to the nullable double overload in the same way.
        /// </summary>
        public static string ToString_With_Predefinied_Decimals(this double d, int? nrOfDecimals)
        {
            return ToString_With_Predefinied_Decimals((double?)d, nrOfDecimals);
        }


    }
}
