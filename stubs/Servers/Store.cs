// Stands in for the DPServices server's business database: the store that the stand-in server
// answers from, loaded from data.json (or another file given with --data) and kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
// Addresses, package types, projects, accounts and favourites are kept in the services' own types (the same fields).
using LogistikService;
using Address = LogistikService.GenericAddress;

namespace Servers
{
    public class Store
    {
        public Company Company { get; set; } = new Company();
        public List<User> Users { get; set; } = new List<User>();
        public List<Unit> Units { get; set; } = new List<Unit>();
        public List<Article> Articles { get; set; } = new List<Article>();
        public List<ArticleGroup> ArticleGroups { get; set; } = new List<ArticleGroup>();
        public List<Supplier> Suppliers { get; set; } = new List<Supplier>();
        public List<Customer> Customers { get; set; } = new List<Customer>();
        public List<Order> Orders { get; set; } = new List<Order>();
        public List<Booking> Bookings { get; set; } = new List<Booking>();
        public List<DeliveryNote> DeliveryNotes { get; set; } = new List<DeliveryNote>();
        public List<CodeName> Sellers { get; set; } = new List<CodeName>();
        public List<Register> Registers { get; set; } = new List<Register>();
        public List<CodeName> Dispatchers { get; set; } = new List<CodeName>();
        public List<CodeName> WaysOfDelivery { get; set; } = new List<CodeName>();
        public List<GetPackageTypesResponseItem> PackageTypes { get; set; } = new List<GetPackageTypesResponseItem>();
        public List<GetProjectsResponseItem> Projects { get; set; } = new List<GetProjectsResponseItem>();
        public List<CodeName> ProfitCentres { get; set; } = new List<CodeName>();
        public List<GetAccountsResponseAccountYear> AccountYears { get; set; } = new List<GetAccountsResponseAccountYear>();
        public List<GetAccountsResponseAccount> Accounts { get; set; } = new List<GetAccountsResponseAccount>();
        public List<FavoritesTemplate> Favorites { get; set; } = new List<FavoritesTemplate>();
        public List<string> Printers { get; set; } = new List<string>();
        public List<PrintTemplate> PrintTemplates { get; set; } = new List<PrintTemplate>();

        /// <summary>The settings objects answered by GetSettings, in the wire names of the responses.</summary>
        public JObject LogistikSettings { get; set; } = new JObject();
        public JObject OO4Settings { get; set; } = new JObject();

        // Records made by the calls.
        public List<StockTransaction> StockTransactions { get; set; } = new List<StockTransaction>();
        public List<PrintedDocument> PrintedDocuments { get; set; } = new List<PrintedDocument>();
        public List<Signature> Signatures { get; set; } = new List<Signature>();
        public List<Session> Sessions { get; set; } = new List<Session>();

        public static Store Load(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new FileNotFoundException("No data file", file);
            var store = JsonConvert.DeserializeObject<Store>(File.ReadAllText(file), new JsonSerializerSettings
            {
                DateParseHandling = DateParseHandling.DateTime
            });
            return store ?? new Store();
        }

        /// <summary>Writes the store as it is now (e.g. for a look at what the calls changed).</summary>
        public void Save(string file)
        {
            File.WriteAllText(file, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public Article Article(string articleNo) =>
            string.IsNullOrEmpty(articleNo) ? null : Articles.FirstOrDefault(a => string.Equals(a.ArticleNo, articleNo, StringComparison.OrdinalIgnoreCase));

        public Article ArticleByBarcode(string barcode) =>
            string.IsNullOrEmpty(barcode) ? null : Articles.FirstOrDefault(a => a.Barcode == barcode);

        public Unit Unit(string code) =>
            string.IsNullOrEmpty(code) ? null : Units.FirstOrDefault(u => string.Equals(u.Code, code, StringComparison.OrdinalIgnoreCase));

        /// <summary>What the open orders' rows still hold of the article's stock: ordered, not yet taken out (picking takes the stock).</summary>
        public double Reserved(Article a) => Orders.Where(o => o.IsOpen)
            .SelectMany(o => o.Rows).Where(r => !r.IsTextRow && string.Equals(r.ArticleNo, a.ArticleNo, StringComparison.OrdinalIgnoreCase)).Sum(r => Math.Max(0, r.QuantityOrdered - r.QuantityPicked));

        public int Decimals(Article a) => a?.Decimals ?? Unit(a?.Unit)?.Decimals ?? 0;

        public Supplier Supplier(string supplierNo) =>
            string.IsNullOrEmpty(supplierNo) ? null : Suppliers.FirstOrDefault(s => string.Equals(s.SupplierNo, supplierNo, StringComparison.OrdinalIgnoreCase));

        public Customer Customer(string customerNo) =>
            string.IsNullOrEmpty(customerNo) ? null : Customers.FirstOrDefault(c => string.Equals(c.CustomerNo, customerNo, StringComparison.OrdinalIgnoreCase));

        public Order Order(long orderNo) => Orders.FirstOrDefault(o => o.OrderNo == orderNo);

        public Booking Booking(long bookingNo) => Bookings.FirstOrDefault(b => b.BookingNo == bookingNo);

        public long NextOrderNo() => Orders.Count == 0 ? 1001 : Orders.Max(o => o.OrderNo) + 1;

        public long NextBookingNo() => Bookings.Count == 0 ? 5001 : Bookings.Max(b => b.BookingNo) + 1;

        public long NextDeliveryNoteNo() => DeliveryNotes.Count == 0 ? 7001 : DeliveryNotes.Max(d => d.DocumentNo) + 1;

        public string NextCustomerNo()
        {
            long max = Customers.Select(c => long.TryParse(c.CustomerNo, out long n) ? n : 0).DefaultIfEmpty(0).Max();
            return (max + 1).ToString();
        }

        public long NextTransactionNo() => StockTransactions.Count == 0 ? 1 : StockTransactions.Max(t => t.No) + 1;

        /// <summary>Changes the stock of a stock article and keeps the change as a transaction.</summary>
        public StockTransaction ChangeStock(Article a, string kind, double quantity, string reference)
        {
            var t = new StockTransaction
            {
                No = NextTransactionNo(),
                Date = DateTime.Now,
                Kind = kind,
                ArticleNo = a.ArticleNo,
                Quantity = quantity,
                Reference = reference
            };
            if (a.IsStockGoods)
                a.Stock += quantity;
            StockTransactions.Add(t);
            return t;
        }
    }

    public class Company
    {
        public string Name { get; set; }
        public string OrgNo { get; set; }
        public string Telephone { get; set; }
    }

    public class User
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Salesman { get; set; }
        public string OurReference { get; set; }
        public string PrintTemplate { get; set; }
        public string ShipmentPrinter { get; set; }
    }

    public class Session
    {
        public string Username { get; set; }
        public string DeviceId { get; set; }
        public DateTime Start { get; set; }
        public DateTime? End { get; set; }
    }

    public class CodeName
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsSeller { get; set; }
        public bool IsReference { get; set; }
    }

    public class Register
    {
        public int No { get; set; }
        public string Name { get; set; }
        public List<CodeName> Items { get; set; } = new List<CodeName>();
    }

    public class Unit
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Decimals { get; set; }
    }

    public class Article
    {
        public string ArticleNo { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string Barcode { get; set; }
        public string Unit { get; set; }
        /// <summary>Decimals of quantities; null = the unit's.</summary>
        public int? Decimals { get; set; }
        public double Stock { get; set; }
        public string StockPlace { get; set; }
        public bool IsStockGoods { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string MainSupplierNo { get; set; }
        public string SupplierArticleNo { get; set; }
        public double Price { get; set; }
        public double PurchasePrice { get; set; }
        public double Cargo { get; set; }
        public double? Weight { get; set; }
        public double? Volume { get; set; }
        public double QuantityInventoried { get; set; }
        public bool? InvFlg { get; set; }
        public DateTime? InvDate { get; set; }
        public DateTime? InvDateOld { get; set; }
    }

    public class ArticleGroup
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public List<string> Articles { get; set; } = new List<string>();
    }

    public class Supplier
    {
        public string SupplierNo { get; set; }
        public string Name { get; set; }
        public Address Address { get; set; } = new Address();
        public string OurReference { get; set; }
        public string YourReference { get; set; }
    }

    public class Contact
    {
        public string Name { get; set; }
        public string Sign { get; set; }
        public string Email { get; set; }
    }

    public class Customer
    {
        public string CustomerNo { get; set; }
        public string Name { get; set; }
        public string OrgNo { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string MobileTelephone { get; set; }
        public string Fax { get; set; }
        public Address Address { get; set; } = new Address();
        public Address DeliveryAddress { get; set; } = new Address();
        public string PaymentTerms { get; set; }
        public string WayOfDelivery { get; set; }
        public string Seller { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public int Rating { get; set; }
        public List<Contact> Contacts { get; set; } = new List<Contact>();
    }

    /// <summary>Where an order stands: picking, then delivery, then delivered.</summary>
    public static class OrderStatus
    {
        public const string ToPick = "ToPick";
        public const string ToDeliver = "ToDeliver";
        public const string Delivered = "Delivered";
        public const string Cancelled = "Cancelled";
    }

    public class Order
    {
        public long OrderNo { get; set; }
        public string Status { get; set; } = OrderStatus.ToPick;
        /// <summary>Still to pick or to deliver: neither delivered nor cancelled.</summary>
        public bool IsOpen => Status == OrderStatus.ToPick || Status == OrderStatus.ToDeliver;
        public string CustomerNo { get; set; }
        public string CustomerName { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string Dispatcher { get; set; }
        public string WayOfDelivery { get; set; }
        public string YourReference { get; set; }
        public string YourOrderNo { get; set; }
        public string YourElectronicReference { get; set; }
        public string OurReference { get; set; }
        public string Seller { get; set; }
        public string ContractNo { get; set; }
        public string Comment { get; set; }
        public string LocalRemark { get; set; }
        public string Info1 { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string PaymentTerms { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public int Rating { get; set; }
        public bool Invoiced { get; set; }
        public bool NotDone { get; set; }
        /// <summary>Who picks it now (GetSinglePicklist locks, CancelPicklistOrder releases).</summary>
        public string LockedBy { get; set; }
        public DateTime? SendDate { get; set; }
        public DateTime? DeliveredDate { get; set; }
        public Address InvoiceAddress { get; set; } = new Address();
        public Address DeliveryAddress { get; set; } = new Address();
        public List<string> Header { get; set; } = new List<string>();
        public List<string> Footer { get; set; } = new List<string>();
        public List<OrderRow> Rows { get; set; } = new List<OrderRow>();
        public List<Package> Packages { get; set; } = new List<Package>();
        /// <summary>Document flags of the head as CreateOrder/UpdateOrder set them (OrderAck, PickList, DeliveryNote, ExtraDocument).</summary>
        public List<string> DocumentFlags { get; set; } = new List<string>();

        public double Total => Rows.Where(r => !r.IsTextRow).Sum(r => r.LineAmount);
    }

    public class OrderRow
    {
        public int RowNo { get; set; }
        public string ArticleNo { get; set; }
        public string Text { get; set; }
        public bool IsTextRow { get; set; }
        public double QuantityOrdered { get; set; }
        public double QuantityPicked { get; set; }
        /// <summary>Reported by the picker but not finished yet (ReportPicklistRow before ReportPicklist).</summary>
        public double PickedNow { get; set; }
        public double QuantityDelivered { get; set; }
        public double? Price { get; set; }
        public bool OwnPrice { get; set; }
        public double? DiscountPercent { get; set; }
        /// <summary>A discount in money taken off the whole row (order entry's currency discount).</summary>
        public double? DiscountAmount { get; set; }
        public string Unit { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public List<string> ExtraTexts { get; set; } = new List<string>();

        public double LineAmount => QuantityOrdered * (Price ?? 0) * (1 - (DiscountPercent ?? 0) / 100) - (DiscountAmount ?? 0);
    }

    public class Package
    {
        public int Number { get; set; }
        public int Quantity { get; set; }
        public string PackageCode { get; set; }
        public string PackageText { get; set; }
        public double GrossWeight { get; set; }
        public double GrossVolume { get; set; }
        public double NetWeight { get; set; }
        public double NetVolume { get; set; }
        public string SquareMeter { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public string Identity { get; set; }
        public string BatchNo { get; set; }
        public DateTime? BestBefore { get; set; }
        public List<PackageLine> Lines { get; set; } = new List<PackageLine>();
    }

    public class PackageLine
    {
        public int RowNo { get; set; }
        public string ArticleNo { get; set; }
        public string Name { get; set; }
        public double Quantity { get; set; }
        public string BatchNo { get; set; }
        public string Serial { get; set; }
        public string DueDate { get; set; }
    }

    public class Booking
    {
        public long BookingNo { get; set; }
        public string SupplierNo { get; set; }
        public DateTime BookingDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string SupplierOrderNo { get; set; }
        public string YourReference { get; set; }
        public string OurReference { get; set; }
        public string ContractNo { get; set; }
        public bool IsDeliveryAddressChanged { get; set; }
        public Address InvoiceAddress { get; set; } = new Address();
        public Address DeliveryAddress { get; set; } = new Address();
        public List<BookingRow> Rows { get; set; } = new List<BookingRow>();
    }

    public class BookingRow
    {
        public int RowNo { get; set; }
        public string ArticleNo { get; set; }
        public string Text { get; set; }
        public bool IsTextRow { get; set; }
        public double QuantityOrdered { get; set; }
        public double QuantityReceived { get; set; }
        /// <summary>The rest (back order) the last delivery note left on the row; null before any note.</summary>
        public double? QuantityBackOrder { get; set; }
        public string Unit { get; set; }
        public DateTime DeliveryDate { get; set; }

        public double QuantityExpected => QuantityBackOrder ?? Math.Max(0, QuantityOrdered - QuantityReceived);
    }

    public class DeliveryNote
    {
        public long DocumentNo { get; set; }
        public string SupplierNo { get; set; }
        public string DeliveryNumber { get; set; }
        public DateTime ArrivalDate { get; set; }
        public DateTime? DispatchNoteDate { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string Remark3 { get; set; }
        public string Comment { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public List<DeliveryNoteRow> Rows { get; set; } = new List<DeliveryNoteRow>();
    }

    public class DeliveryNoteRow
    {
        public string ArticleNo { get; set; }
        public long? BookingNo { get; set; }
        public int? OriginalRowNo { get; set; }
        public string Text { get; set; }
        public bool IsTextRow { get; set; }
        public double QuantityDelivered { get; set; }
        public double QuantityBackOrder { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
    }

    public class FavoritesTemplate
    {
        public int Template { get; set; }
        public List<OO4Service.FavoritesItem> Items { get; set; } = new List<OO4Service.FavoritesItem>();
    }

    public class PrintTemplate
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class StockTransaction
    {
        public long No { get; set; }
        public DateTime Date { get; set; }
        /// <summary>Inventory, ManualIn, ManualOut, Picked, DeliveryNote.</summary>
        public string Kind { get; set; }
        public string ArticleNo { get; set; }
        public double Quantity { get; set; }
        public string Reference { get; set; }
        public string Account { get; set; }
        public string Project { get; set; }
        public string ProfitCentre { get; set; }
        public string Comment { get; set; }
        public double? Price { get; set; }
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBefore { get; set; }
    }

    public class PrintedDocument
    {
        public DateTime Date { get; set; }
        /// <summary>OrderAck, DeliveryNote, PickList, DeliveryClaim, ArticleLabel, Picklist report, Delivery report.</summary>
        public string Kind { get; set; }
        public long DocumentNo { get; set; }
        public string Reference { get; set; }
        public string Printer { get; set; }
        public bool Printed { get; set; }
        public bool Emailed { get; set; }
        public string MailTo { get; set; }
        public string Bcc { get; set; }
        public int Copies { get; set; }
    }

    public class Signature
    {
        public long OrderNo { get; set; }
        public DateTime Date { get; set; }
        public string Base64 { get; set; }
    }
}
