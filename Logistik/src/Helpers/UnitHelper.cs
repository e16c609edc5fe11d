using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Helpers
{
    /// <summary>
    /// Number of decimals of a quantity, from the unit register (OOApplicationData.UnitTabel)
    /// by the unit of an article or line.
    /// </summary>
    public static class UnitHelper
    {
        /// <summary>
        /// The decimals of the unit of any article or line model that has a Unit property, e.g.
        /// 3 for "kg" when the register says so. Null when the article, its unit or the unit's
        /// register entry is missing, so the quantity is shown as it is.
        /// </summary>
        public static int? NrOfDecimalsFromArticle(this object article)
        {
            if (article == null)
                return null;
            var unitProperty = article.GetType().GetProperty("Unit");
            if (unitProperty == null)
                return null;
            return NrOfDecimalsFromUnit(unitProperty.GetValue(article) as string);
        }

        /// <summary>
        /// The most decimals any of the lines' units has; 0 for no lines or no known unit.
        /// </summary>
        public static int GetMaxDecimalsFromRows(List<Logistik.Models.OrderEntry.View.Order.OrderLine> rows)
        {
            if (rows == null || rows.Count == 0)
                return 0;
            return rows.Select(r => NrOfDecimalsFromArticle(r) ?? 0).Max();
        }

        private static int? NrOfDecimalsFromUnit(string unit)
        {
            if (string.IsNullOrWhiteSpace(unit))
                return null;
            var units = OOApplication.OOApplicationData.Instance.UnitTabel;
            if (units == null)
                return null;
            var register = units.FirstOrDefault(u => string.Equals((u.Code ?? string.Empty).Trim(), unit.Trim(), StringComparison.OrdinalIgnoreCase));
            return register == null ? (int?)null : register.NrOfDecimals;
        }
    }
}
