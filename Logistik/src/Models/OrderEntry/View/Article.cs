/*
 * Turns the two article responses of the service into the view article the order-entry screens
 * use, copying fields one by one. A search item and a full article response give the same text and
 * stock fields; only the full response adds price and weight. Fields the user sets on the screens,
 * such as quantity, favourite, selection and rest, are left at their defaults by both factories.
 */
using OO4Service;

namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// An article as the order-entry screens show it: article data from the server, stock
    /// figures, and what the user chose for the order (quantity, rest, favourite, selection).
    /// </summary>
    public class Article
    {
        public int Id { get; set; }
        public string ArtNr { get; set; }
        public string Description { get; set; }
        public string ExtraDescription { get; set; }
        public string Unit { get; set; }
        public decimal? Price { get; set; }
        public string PriceList { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Not nullable, so an article from either factory starts at quantity 0 until a screen sets
        /// it.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal? QuantityInStock { get; set; }
        public decimal? QuantityAvailable { get; set; }
        public decimal? QuantityOrderedInStock { get; set; }
        public string StockPlace { get; set; }
        public string Barcode { get; set; }
        public string MainSupplier { get; set; }
        /// <summary>
        /// Neither factory fills the group fields, so they stay null on articles read from the
        /// service.
        /// </summary>
        public string GroupNr { get; set; }
        public string GroupName { get; set; }
        public int SortId { get; set; }
        public int? Template { get; set; }
        public bool Favorite { get; set; }
        public bool IsSelected { get; set; }
        public bool SetAsRest { get; set; }
        public string TextRow { get; set; }
        public decimal Weight { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }

        /// <summary>
        /// An article of a search result; the search gives no price.
        /// </summary>
        public static Article CreateFrom(SearchArticleResponseItem item)
        {
            return new Article
            {
                ArtNr = item.Nr,
                Description = item.Name,
                ExtraDescription = item.ExtraName,
                Unit = item.Unit,
                Barcode = item.Barcode,
                Remark1 = item.Remark1,
                Remark2 = item.Remark2,
                StockPlace = item.StockPlace,
                QuantityAvailable = item.Available,
                QuantityInStock = item.QuantityInStock
            };
        }

        /// <summary>
        /// The full article read gives the same fields as a search item plus Price and Weight.
        /// Weight is not nullable, so a null res.Weight becomes 0.
        /// </summary>
        public static Article CreateFromGetArticleResponse(GetArticleResponse res)
        {
            return new Article
            {
                ArtNr = res.Nr,
                Description = res.Name,
                ExtraDescription = res.ExtraName,
                Unit = res.Unit,
                Barcode = res.Barcode,
                Remark1 = res.Remark1,
                Remark2 = res.Remark2,
                StockPlace = res.StockPlace,
                Price = res.Price,
                QuantityAvailable = res.Available,
                QuantityInStock = res.QuantityInStock,
                Weight = res.Weight ?? 0m
            };
        }
    }
}
