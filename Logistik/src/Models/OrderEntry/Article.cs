/*
 * A SQLite-mapped article row, built directly or from a service search result by CreateFrom. The
 * constructor stamps both timestamps with the current local time and sets the group fields to
 * empty strings.
 */
using Logistik.Activities;
using OO4Service;
using SQLite;
using System;
using System.Linq;

namespace Logistik.Models.OrderEntry
{
    public class Article : GenericEntity
    {
        public Article()
        {
            CreatedTimestamp = DateTime.Now;
            ModifiedTimestamp = DateTime.Now;
            GroupNr = string.Empty;
            GroupName = string.Empty;
        }

        /// <summary>
        /// sqlite-net combines this with GroupNr into one index named GroupingSearch, with GroupNr
        /// first (Order 1) and artNr second.
        /// </summary>
        [MaxLength(30), Indexed(Name = "GroupingSearch", Order = 2)]
        public string artNr { get; set;  }

        [MaxLength(60)]
        public string Description { get; set; }

        [MaxLength(10)]
        public string Unit { get; set; }

        public bool Favorite { get; set; }

        [Indexed]
        public int? Template { get; set; }

        public decimal? Price { get; set; }

        public decimal Quantity { get; set; }

        [MaxLength(30)]
        public string CustomerNr { get; set; }

        public int SortId { get; set; }

        [MaxLength(30), Indexed(Name = "GroupingSearch", Order = 1)]
        public string GroupNr { get; set; }

        [MaxLength(50)]
        public string GroupName { get; set; }

        [NotNull]
        public DateTime CreatedTimestamp { get; set; }

        [NotNull]
        public DateTime ModifiedTimestamp { get; set; }

        public decimal Weigth { get; set; }

        #region Create from


        internal static Article CreateFrom(SearchArticleResponseItem item)
        {
            // Only number and name come from the search item. Group fields stay empty, timestamps
            // are the creation time, Quantity and Weigth are 0 and Price is null.
            return new Article
            {
                artNr = item.Nr,
                Description = item.Name

            };
        }

        #endregion
    }
}
