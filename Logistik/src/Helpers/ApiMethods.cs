/*
 * Names the remote methods of several services, with one enum per service plus the yes/no enum
 * IsValueEnabled. Every method member carries a Description attribute whose text matches the
 * member name exactly, including its casing, and it can be read through reflection. Several names
 * appear in more than one enum, such as GetCustomer, GetSettings and InventoryArticle, so the enum
 * type, not the string, tells which service a value belongs to. Values are implicit, so inserting
 * a member shifts the number of every member after it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Widget;
using Java.IO;
using Logistik.Helpers;
using System.ComponentModel;
using System.Timers;

namespace Logistik.Helpers
{
    /// <summary>
    /// Has 42 members numbered 0 to 41. GetCustomer is 39 here but 4 in ERPMethods, so values from
    /// the two enums must not be compared or cast into each other.
    /// </summary>
    public enum LogistikMethods
    {
        [System.ComponentModel.Description("CancelPicklistOrder")]
        CancelPicklistOrder,
        [System.ComponentModel.Description("CreateBooking")]
        CreateBooking,
        [System.ComponentModel.Description("CreateDeliveryNote")]
        CreateDeliveryNote,
        [System.ComponentModel.Description("CreateDeliveryNote_Batch")]
        CreateDeliveryNote_Batch,
        [System.ComponentModel.Description("CreateManualDeliveryIn")]
        CreateManualDeliveryIn,
        [System.ComponentModel.Description("CreateManualDeliveryOut")]
        CreateManualDeliveryOut,
        [System.ComponentModel.Description("GetBookingRowFor")]
        GetBookingRowFor,
        [System.ComponentModel.Description("GetBookings")]
        GetBookings,
        [System.ComponentModel.Description("GetCountryCodes")]
        GetCountryCodes,
        [System.ComponentModel.Description("GetDeliveryOrder")]
        GetDeliveryOrder,
        [System.ComponentModel.Description("GetDispatchers")]
        GetDispatchers,
        [System.ComponentModel.Description("GetDispatchNotePrintData")]
        GetDispatchNotePrintData,
        [System.ComponentModel.Description("GetOfflineArticles")]
        GetOfflineArticles,
        [System.ComponentModel.Description("GetOrdersForDelivery")]
        GetOrdersForDelivery,
        [System.ComponentModel.Description("GetOrdersForPick")]
        GetOrdersForPick,
        [System.ComponentModel.Description("GetPackageTypes")]
        GetPackageTypes,
        [System.ComponentModel.Description("GetPrinters")]
        GetPrinters,
        [System.ComponentModel.Description("GetProfitCentres")]
        GetProfitCentres,
        [System.ComponentModel.Description("GetProjects")]
        GetProjects,
        [System.ComponentModel.Description("GetSettings")]
        GetSettings,
        [System.ComponentModel.Description("GetSignature")]
        GetSignature,
        [System.ComponentModel.Description("GetSingleBooking")]
        GetSingleBooking,
        [System.ComponentModel.Description("GetSinglePicklist")]
        GetSinglePicklist,
        [System.ComponentModel.Description("GetSupplierReference")]
        GetSupplierReference,
        [System.ComponentModel.Description("GetWaysOfDelivery")]
        GetWaysOfDelivery,
        [System.ComponentModel.Description("InventoryArticle")]
        InventoryArticle,
        [System.ComponentModel.Description("ReportBackDelivery")]
        ReportBackDelivery,
        [System.ComponentModel.Description("ReportPicklist")]
        ReportPicklist,
        /// <summary>
        /// ReportPicklist2 is a separate member from ReportPicklist, with the value 28 against 27.
        /// </summary>
        [System.ComponentModel.Description("ReportPicklist2")]
        ReportPicklist2,
        [System.ComponentModel.Description("ReportPicklistRow")]
        ReportPicklistRow,
        [System.ComponentModel.Description("SearchArticle")]
        SearchArticle,
        [System.ComponentModel.Description("SearchBooking")]
        SearchBooking,
        [System.ComponentModel.Description("SearchSupplier")]
        SearchSupplier,
        [System.ComponentModel.Description("SetArticleBarcode")]
        SetArticleBarcode,
        [System.ComponentModel.Description("SetArticleStockplace")]
        SetArticleStockplace,
        [System.ComponentModel.Description("SetDispatcherForOrder")]
        SetDispatcherForOrder,
        [System.ComponentModel.Description("SetOrderWayOfDelivery")]
        SetOrderWayOfDelivery,
        [System.ComponentModel.Description("StoreSignature")]
        StoreSignature,
        /// <summary>
        /// The members up to StoreSignature run in alphabetical order, but GetLicenseFeatures and
        /// the three members after it do not, so a member's position gives no lookup rule.
        /// </summary>
        [System.ComponentModel.Description("GetLicenseFeatures")]
        GetLicenseFeatures,
        [System.ComponentModel.Description("GetCustomer")]
        GetCustomer,
        [System.ComponentModel.Description("GetAccounts")]
        GetAccounts,
        [System.ComponentModel.Description("UpdateDeliveryNoteComment")]
        UpdateDeliveryNoteComment
    }

    /// <summary>
    /// Nej is 0 and Ja is 1, so the integer value reads as false or true.
    /// </summary>
    public enum IsValueEnabled
    {
        Nej,
        Ja
    }
}

namespace Logistik.Helpers
{
    /// <summary>
    /// Has 36 members numbered 0 to 35, starting with Heartbeat at 0.
    /// </summary>
    public enum ERPMethods
    {
        [System.ComponentModel.Description("Heartbeat")]
        Heartbeat,
        [System.ComponentModel.Description("Heartbleed")]
        Heartbleed,
        [System.ComponentModel.Description("ServerVersion")]
        ServerVersion,
        [System.ComponentModel.Description("CreateCustomer")]
        CreateCustomer,
        [System.ComponentModel.Description("GetCustomer")]
        GetCustomer,
        [System.ComponentModel.Description("GetCustomers")]
        GetCustomers,
        [System.ComponentModel.Description("SearchCustomer")]
        SearchCustomer,
        /// <summary>
        /// The description keeps the lowercase a, so the string is "Getarticle" and "Getarticles",
        /// unlike SearchArticle in LogistikMethods.
        /// </summary>
        [System.ComponentModel.Description("Getarticle")]
        Getarticle,
        [System.ComponentModel.Description("Getarticles")]
        Getarticles,
        [System.ComponentModel.Description("Searcharticle")]
        Searcharticle,
        [System.ComponentModel.Description("CreateOrder")]
        CreateOrder,
        [System.ComponentModel.Description("GetSettings")]
        GetSettings,
        [System.ComponentModel.Description("SaveFavorites")]
        SaveFavorites,
        [System.ComponentModel.Description("GetFavorites")]
        GetFavorites,
        [System.ComponentModel.Description("GetRegister")]
        GetRegister,
        [System.ComponentModel.Description("SearchOrder")]
        SearchOrder,
        [System.ComponentModel.Description("GetOrder")]
        GetOrder,
        [System.ComponentModel.Description("UpdateOrder")]
        UpdateOrder,
        [System.ComponentModel.Description("PrintOrderAck")]
        PrintOrderAck,
        [System.ComponentModel.Description("PrintDeliveryNote")]
        PrintDeliveryNote,
        [System.ComponentModel.Description("PrintPickList")]
        PrintPickList,
        [System.ComponentModel.Description("UpdateCustomer")]
        UpdateCustomer,
        [System.ComponentModel.Description("LogIn")]
        LogIn,
        [System.ComponentModel.Description("GetArticlesAndGroups")]
        GetArticlesAndGroups,
        [System.ComponentModel.Description("GetPackagesForOrder")]
        GetPackagesForOrder,
        [System.ComponentModel.Description("PrintDeliveryClaim")]
        PrintDeliveryClaim,
        [System.ComponentModel.Description("GetArticleBookings")]
        GetArticleBookings,
        [System.ComponentModel.Description("GetCompanyInfo")]
        GetCompanyInfo,
        [System.ComponentModel.Description("ReportBackDelivery")]
        ReportBackDelivery,
        [System.ComponentModel.Description("CreateManualDeliveryIn")]
        CreateManualDeliveryIn,
        [System.ComponentModel.Description("InventoryArticle")]
        InventoryArticle,
        [System.ComponentModel.Description("GetProfitCentres")]
        GetProfitCentres,
        [System.ComponentModel.Description("GetProjects")]
        GetProjects,
        [System.ComponentModel.Description("GetUnits")]
        GetUnits,
        [System.ComponentModel.Description("GetSellers")]
        GetSellers,
        [System.ComponentModel.Description("GetContacts")]
        GetContacts
    }
    /// <summary>
    /// GetServerVersion here is a different string from ServerVersion in ERPMethods.
    /// </summary>
    public enum MainSvc
    {
        [System.ComponentModel.Description("GetUpdateInformation")]
        GetUpdateInformation,
        [System.ComponentModel.Description("GetUpdateFile")]
        GetUpdateFile,
        [System.ComponentModel.Description("GetServerVersion")]
        GetServerVersion
    }
    /// <summary>
    /// Authorize is 0 and LogOut is 1.
    /// </summary>
    public enum AuthMethods
    {
        [System.ComponentModel.Description("Authorize")]
        Authorize,
        [System.ComponentModel.Description("LogOut")]
        LogOut
    }

    public enum PrintServiceMethods
    {
        /// <summary>
        /// The leading comma only affects layout; the enum has two members, PrintArticle at 0 and
        /// GetTemplates at 1.
        /// </summary>
        [System.ComponentModel.Description("PrintArticle")]
        PrintArticle
        , [System.ComponentModel.Description("GetTemplates")]
        GetTemplates
    }
}
