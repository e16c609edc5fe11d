using Logistik.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// The order as the screens and the server see it: head and lines travel with the order.
    /// The stored copy is Logistik.Models.OrderEntry.Order; SQLiteController maps one to the other.
    /// </summary>
    public class Order
    {
        public Order()
        {
            OrderLines = new List<OrderLine>();
            DeliveryDate = DateTime.Now;
            OrderHead = new OrderHead();
        }

        public int Id { get; set; }

        public string OrderNr { get; set; }

        public OrderHead OrderHead { get; set; }

        public List<OrderLine> OrderLines { get; set; }

        public string CustomerName { get; set; }

        public string CustomerNumber { get; set; }

        public int? GalbemexDocumentNumber { get; set; }

        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Null for null or empty text.
        /// </summary>
        public static Order CreateFromJSON(string json)
        {
            if (string.IsNullOrEmpty(json))
                return null;
            return JsonConvert.DeserializeObject<Order>(json);
        }

        /// <summary>
        /// A line as shown in the order screens: the stored line's fields plus the selection mark
        /// of the lists.
        /// </summary>
        public class OrderLine : Logistik.Models.OrderEntry.Order.OrderLine
        {
            public OrderLine()
            {
            }

            /// <summary>
            /// Copies what the stored line's copy constructor copies, and the selection mark.
            /// </summary>
            public OrderLine(OrderLine line) : base(line)
            {
                this.isSelected = line.isSelected;
            }

            public bool isSelected { get; set; }

            /// <summary>
            /// The view line of a stored line, with all its shown fields.
            /// </summary>
            public static OrderLine CreateFrom(Logistik.Models.OrderEntry.Order.OrderLine orderline)
            {
                return new OrderLine
                {
                    ArtNr = orderline.ArtNr,
                    CalculatedPrice = orderline.CalculatedPrice,
                    Currency = orderline.Currency,
                    Description = orderline.Description,
                    Discount = orderline.Discount,
                    DiscountType = orderline.DiscountType,
                    GroupName = orderline.GroupName,
                    GroupNr = orderline.GroupNr,
                    Id = orderline.Id,
                    KolliNr = orderline.KolliNr,
                    OrderId = orderline.OrderId,
                    Price = orderline.Price,
                    QuantityOrdered = orderline.QuantityOrdered,
                    RowNumber = orderline.RowNumber,
                    RowType = orderline.RowType,
                    TextRow = orderline.TextRow,
                    TotalSumma = orderline.TotalSumma,
                    Unit = orderline.Unit,
                    GalbemexPrice = orderline.GalbemexPrice,
                    GalbemexRowNumber = orderline.GalbemexRowNumber,
                    Weight = orderline.Weight,
                    LineSaveState = orderline.LineSaveState,
                    SetRest = orderline.SetRest
                };
            }

            /// <summary>
            /// One line per article row of a parcel read from the server, tagged with the parcel's
            /// number.
            /// </summary>
            public static OrderLine CreateOrderLinesForKolli(OO4Service.GetPackageRowResponse row, int kollinr)
            {
                return new OrderLine
                {
                    ArtNr = row.ArticleNr,
                    Description = row.ArticleName,
                    QuantityOrdered = row.Quantity,
                    GalbemexRowNumber = row.Order_Row_Nr,
                    KolliNr = kollinr
                };
            }
        }
    }
}
