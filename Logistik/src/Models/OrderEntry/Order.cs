/*
 * Models an order both as stored in SQLite and as handled in memory: the Order row, its lines, a
 * head record with customer and delivery fields, and a model of mail and print options. Lines and
 * head sit in Ignore-marked properties, so they are not columns of the Order table. OrderLine and
 * OrderHead each have their own auto-increment key and an indexed order id field. AddOrderLine
 * numbers new lines from a counter that first catches up with the lines already in OrderLines and
 * then asks OrderHelper for the next value. Lines can also be copied from another line or
 * converted from the view model's line type.
 */
using Logistik.Activities;
using Logistik.Helpers;
using Logistik.Models.OrderEntry.View;
using SQLite;
using System;
using System.Collections.Generic;

namespace Logistik.Models.OrderEntry
{
    public class Order
    {
        /// <summary>
        /// Row numbers come from this counter, which starts at 0 for every new Order object and is
        /// raised to the highest row number among existing lines before each use.
        /// </summary>
        int nextRowNumber = 0;


        /// <summary>
        /// Starts with an empty line list and a blank head, so AddOrderLine and head access work at
        /// once. The delivery date defaults to the moment of creation.
        /// </summary>
        public Order()
        {
            OrderLines = new List<OrderLine>();
            nextRowNumber = 0;
            DeliveryDate = DateTime.Now;
            orderHead = new OrderHead();
            CreatedTimestamp = DateTime.Now;
            ModifiedTimestamp = DateTime.Now;
        }
        /// <summary>
        /// The loop raises the counter to the highest RowNumber in OrderLines, for example to 30
        /// when lines numbered 10 and 30 exist and the counter is 0. OrderHelper.GetNextRowNumber
        /// then gets that value, and its result becomes the new counter. The loop only raises the
        /// counter, so removing the line that holds the top number does not lower what is passed
        /// on.
        /// </summary>
        private int IncrementRowNumber()
        {
            foreach (OrderLine line in OrderLines)
            {
                if (line.RowNumber > nextRowNumber)
                    nextRowNumber = line.RowNumber;
            }
            nextRowNumber = OrderHelper.GetNextRowNumber(nextRowNumber);
            return nextRowNumber;
        }


        #region Properties

        /// <summary>
        /// sqlite-net assigns Id on insert, so a new Order holds 0 until it is inserted.
        /// </summary>
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        public string OrderNr { get; set; }

        /// <summary>
        /// Ignore keeps the head, and the line list below, out of the Order table, so neither is
        /// written with the Order row.
        /// </summary>
        [Ignore]
        public OrderHead orderHead { get; set; }

        [Ignore]
        public List<OrderLine> OrderLines { get; set; }

        [MaxLength(60)]
        public string CustomerName { get; set; }

        [MaxLength(20)]
        public string CustomerNumber { get; set; }

        public int? GalbemexDocumentNumber { get; set; }

        [NotNull]
        public DateTime CreatedTimestamp { get; set; }

        [NotNull]
        public DateTime ModifiedTimestamp { get; set; }

        /// <summary>
        /// This is nullable here, while OrderLine.Removed is a plain bool, so a stored null is
        /// distinct from false.
        /// </summary>
        public  bool? Removed { get; set; }

        [NotNull]
        public  DateTime DeliveryDate { get; set; }

        public bool IsGrouped { get; set; }

     




        #endregion

        #region Methods
        /// <summary>
        /// Builds the line, numbers it, and only then appends it, so the scan in IncrementRowNumber
        /// sees only the earlier lines. The line keeps the parameterless constructor's defaults:
        /// LineSaveState DoNotSaveToGalbemex, an article row type and no discount type.
        /// </summary>
        public OrderLine AddOrderLine(string artNr, decimal qOrdered, string description, string unit)
        {
            OrderLine orderLine = new OrderLine()
            {
                ArtNr = artNr,
                Description = description,
                Unit = unit,
                QuantityOrdered = qOrdered,
            };
            orderLine.RowNumber = IncrementRowNumber();

            // The same object is both stored and returned, so a caller that later sets prices,
            // group or kolli number changes the line held in OrderLines.
            OrderLines.Add(orderLine);

            return orderLine;
        }
        #endregion

        #region Inner classes

        /// <summary>
        /// One order row, mapped to its own SQLite table with its own auto-increment Id.
        /// </summary>
        public class OrderLine
        {
            /// <summary>
            /// Copy constructor: copies identity, quantity and grouping, but resets DiscountType to
            /// None and leaves prices, discount, text, weight, timestamps and GalbemexRowNumber at
            /// defaults.
            /// </summary>
            public OrderLine(OrderLine line)
            {
                this.LineSaveState = line.LineSaveState;
                this.RowType = line.RowType;
                this.QuantityOrdered = line.QuantityOrdered;
                this.Description = line.Description;
                this.Unit = line.Unit;
                this.ArtNr = line.ArtNr;
                // Id and OrderId are copied, so an update of the copy through sqlite-net writes to
                // the source line's row.
                this.Id = line.Id;
                this.OrderId = line.OrderId;
                this.Removed = line.Removed;
                this.RowNumber = line.RowNumber;
                DiscountType = OrderHelper.DiscountModel.DiscountType.None;
                this.GroupNr = line.GroupNr;
                this.GroupName = line.GroupName;
                this.KolliNr = line.KolliNr;
            }

            /// <summary>
            /// New lines default to article rows that are not sent to Galbemex and have no discount.
            /// </summary>
            public OrderLine()
            {
                // Timestamps stay at DateTime.MinValue and RowNumber at 0 until a caller sets
                // them. AddOrderLine sets only RowNumber.
                this.LineSaveState = Defs.LineSaveStates.DoNotSaveToGalbemex;
                this.RowType = Defs.TypeOfRow.art;
                this.QuantityOrdered = default(decimal);
                this.Description = string.Empty;
                this.Unit = string.Empty;
                DiscountType = OrderHelper.DiscountModel.DiscountType.None;
            }

            /// <summary>
            /// Lines converted from the view model are marked SaveToGalbemex, unlike lines built with
            /// the default constructor.
            /// </summary>
            public static OrderLine CreateFrom(View.Order.OrderLine orderline)
            {

                // The object initializer runs the parameterless constructor first, so its defaults
                // remain for anything not listed: Removed and SetRest are false and both
                // timestamps are DateTime.MinValue. LineSaveState and DiscountType are
                // overwritten.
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
                    LineSaveState = Defs.LineSaveStates.SaveToGalbemex

                };
            }

            /// <summary>
            /// Together with GroupNr (Order 1), this forms the composite index OrderLineId, with
            /// GroupNr first and ArtNr second.
            /// </summary>
            [MaxLength(50), Indexed(Name = "OrderLineId", Order = 2)]
            public string ArtNr { get; set; } 
            public int RowNumber { get; set; } 
            public int GalbemexRowNumber { get; set; } 
            [NotNull]
            public Defs.TypeOfRow RowType { get; set; } 
            [AutoIncrement, PrimaryKey, NotNull]
            public int Id { get; set; } 
            /// <summary>
            /// The column is nullable although both constructors give a value. A copy made from a
            /// line holding null keeps null.
            /// </summary>
            public decimal? QuantityOrdered { get; set; } 
            [MaxLength(60)]
            public string Description { get; set; } 
            /// <summary>
            /// Indexed for lookups by save state. The parameterless constructor gives
            /// DoNotSaveToGalbemex, while CreateFrom gives SaveToGalbemex.
            /// </summary>
            [MaxLength(10), NotNull, Indexed]
            public Defs.LineSaveStates LineSaveState { get; set; }

            [MaxLength(10)]
            public string Unit { get; set; }

            [NotNull,Indexed]
            public int OrderId { get; set; }

            [ Indexed]
            public bool Removed { get; set; }


            /// <summary>
            /// NotNull holds even when the timestamp is unset, since DateTime is a value type; an
            /// unset line stores DateTime.MinValue.
            /// </summary>
            [NotNull]
            public DateTime CreatedTimestamp { get; set; }

            [NotNull]
            public DateTime ModifiedTimestamp { get; set; }


            public decimal? GalbemexPrice { get; set; }
            public decimal? Price { get; set; }
            public decimal? CalculatedPrice { get; set; }
            public decimal? TotalSumma { get; set; }
            public decimal? Discount { get; set; }

            public OrderHelper.DiscountModel.DiscountType DiscountType { get; set; }

            public string TextRow { get; set; }
            public string Currency { get; set; }

            /// <summary>
            /// Neither constructor nor CreateFrom sets this, so it starts false on every new line.
            /// </summary>
            public bool SetRest { get; set; }


            [MaxLength(50), Indexed(Name = "OrderLineId", Order = 1)]
            public string GroupNr { get; set; }

            public string GroupName { get; set; }

            public decimal Weight { get; set; }

            public int KolliNr { get; set; }

        }



        /// <summary>
        /// Customer and delivery data for one order, kept in its own table with an auto-increment
        /// Id and an indexed orderId. Order's constructor creates an empty one.
        /// </summary>
        public class OrderHead
        {
            [AutoIncrement,
            PrimaryKey,
            NotNull]
            public int Id { get; set; }

            [Indexed]
            public int orderId { get; set; }
            public string adress { get; set; }
            public string adress2 { get; set; }
            public string betalvillkor { get; set; }
            public bool ej_klar { get; set; }
            public string epost { get; set; }
            public string erref { get; set; }
            public string ertordernr { get; set; }
            public bool fakturerad { get; set; }
            public string fax { get; set; }
            public bool foljesedel { get; set; }
            public string kundnr { get; set; }
            public string kundnamn { get; set; }
            public string land { get; set; }
            public string landkod { get; set; }
            public string levadress { get; set; }
            public string levadress2 { get; set; }
            public string telefon1 { get; set; }
            public string telefon2 { get; set; }
            public string mobil { get; set; }
            /// <summary>
            /// A non-nullable DateTime, so an unset head holds DateTime.MinValue, unlike
            /// Order.DeliveryDate, which defaults to the creation time.
            /// </summary>
            public DateTime levdatum { get; set; }
            public string prislista { get; set; }
            public string leveranssatt { get; set; }
            public string leveransvillkor { get; set; }
            public bool levererad { get; set; }
            public string levland { get; set; }
            public string levlandkod { get; set; }
            public string levnamn { get; set; } //Leveransnamn
            public string levort { get; set; }
            public string levpostnr { get; set; }
            public string levsatt { get; set; }
            public bool makulerad { get; set; }
            public bool ordererkannande { get; set; }
            /// <summary>
            /// Nullable, unlike orderId above, so the absence of this number can be stored as null.
            /// </summary>
            public int? ordernr { get; set; }
            public string ort { get; set; }
            public bool plocklista { get; set; }
            public string postnr { get; set; }
            public string projekt { get; set; }
            public int rating { get; set; }
            public string resultatenhet { get; set; }
            public string saljare { get; set; }
            public string saljare_kod { get; set; }
            public string varref { get; set; }
            public string bcc { get; set; }
            public int fakturanr { get; set; }
            public int offertnr { get; set; }
            public int restordernr { get; set; }
            public int ursrprorder { get; set; }
            public bool skatterabatt { get; set; }
            public string erelektronisk_referenskod { get; set; }
            public string valuta { get; set; }
            public bool extradokument { get; set; }
            public string anteckning { get; set; }
            /// <summary>
            /// These nullable flags can hold null as well as true or false, while PrintModel's send
            /// and print flags are plain bools.
            /// </summary>
            public bool? ordererkannande_skicka_epost { get; set; }
            public string ordererkannande_epost_adress { get; set; }
            public string ordererkannande_bcc { get; set; }
            public bool? ordererkannande_skriv_ut { get; set; }
            public string ordererkannande_skrivare { get; set; }
            public bool? foljesedel_skicka_epost { get; set; }
            public string foljesedel_epost_adress { get; set; }
            public string foljesedel_bcc { get; set; }
            public bool? foljesedel_skriv_ut { get; set; }
            public string foljesedel_skrivare { get; set; }
            public bool? plocklista_skicka_epost { get; set; }
            public string plocklista_epost_adress { get; set; }
            public string plocklista_bcc { get; set; }
            public bool? plocklista_skriv_ut { get; set; }
            public string plocklista_skrivare { get; set; }
            public int? state { get; set; }

            public string orgNr { get; set; }
        }


        /// <summary>
        /// Carries no SQLite attributes. Its orderId is a string, where OrderHead and OrderLine use
        /// int for their order id fields.
        /// </summary>
        public class PrintModel
        {

            public string AccessKey { get; set; }
            public int DocumentNo { get; set; }
            /// <summary>
            /// A long, wider than the int ids used elsewhere in this file.
            /// </summary>
            public long UserId { get; set; }
            public string orderId { get; set; }
            public bool OrderAckSendEmail { get; set; }
            public string OrderAckMailTo { get; set; }
            public string OrderAckBcc { get; set; }
            public bool OrderAckPrintDocument { get; set; }
            public string OrderAckPrinterName { get; set; }
            public bool DeliveryNoteSendEmail { get; set; }
            public string DeliveryNoteMailTo { get; set; }
            public string DeliveryNoteBcc { get; set; }
            public bool DeliveryNotePrintDocument { get; set; }
            public string DeliveryNotePrinterName { get; set; }
            public bool PickListSendEmail { get; set; }
            public string PickListMailTo { get; set; }
            public string PickListBcc { get; set; }
            public bool PickListPrintDocument { get; set; }
            public string PickListPrinterName { get; set; }

        }


        #endregion
    }
}
