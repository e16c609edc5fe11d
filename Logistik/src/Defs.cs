/*
 * Defines application-wide constants and lookup data: server connection pieces, file and database
 * names, barcode symbology name lists, search field lists, unit tokens, stored-preference keys in
 * the nested SharedPrefs class, and enums for modes and states. All members are static and are
 * read by type name, and there are no methods. The const members are fixed when code is compiled.
 * The static fields are set once, when Defs is first used, and can be reassigned later. Several
 * enums give extra names to an existing value, so those names are interchangeable at run time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Logistik
{
    public static class Defs
    {
        /// <summary>
        /// These two update names and the package file name are internal, so only code in this
        /// assembly can read them. FolderDownload is a fixed absolute path; AndroidBackupFilesPath
        /// below is instead built from the storage API.
        /// </summary>
        internal const string UpdateSoftwareName = "androidclient";
        internal const string UpdateSoftwareName1 = "legacy1";
        internal const string AndroidApplicationName = "Logistik.Logistik-Signed.apk";
        internal const string FolderDownload = "/mnt/sdcard/Download";

        /// <summary>
        /// Public const strings are copied into each assembly that uses them when that assembly is
        /// compiled. A changed port, suffix or address here therefore reaches other assemblies only
        /// after they are rebuilt.
        /// </summary>
        public const string ServicePort = "8733";
        public const string ServerROPort = "8099";
        public const string Old_ServiceSuffix = "OO4";
        public const string ServiceSuffix = "DPServices";
        public const string ServerAddress = "gate.BELNOLIO.example";
        public const string ServerName = "BELNOLIO demo";
        public const string ServerSuffixJson = "json";

        /// <summary>
        /// A const of enum type is allowed because enum values are compile-time constants; this one
        /// selects http, the first ServerProtocol member.
        /// </summary>
        public const ServerProtocol serverProtocol = ServerProtocol.http;
        public const string Logistik_sqlite_db_name = "Logistik.db";
        /// <summary>
        /// Unlike the consts above, this field and the other static fields are assigned by the type
        /// initializer when Defs is first used, and they can be reassigned at run time.
        /// </summary>
        public static string deliveryImageName = "signatureLogistikLeverans.bmp";

        /// <summary>
        /// List&lt;string&gt;.Contains uses default string equality, which is ordinal and
        /// case-sensitive, so each spelling that must match needs its own entry; EANSymbology does
        /// this with EAN Price and EAN PRICE. Some names sit in more than one list: Datamatrix is
        /// here and in GS1_Symbology, and EAN13, EAN_Price and EAN8 are also in EANSymbology. Such
        /// a name satisfies each of those checks.
        /// </summary>
        public static List<string> Simple_BarcodeSymbology = new List<string> { "Code_39", "EAN13", "EAN_Price", "EAN8", "Datamatrix", "Interleaved_2/5" };
        /// <summary>
        /// Kept as its own field and also inside EANSymbology. It is absent from
        /// Simple_BarcodeSymbology, so a check against that list alone does not match it.
        /// </summary>
        public static string EAN_WeightSymbology = "EAN_Weight";
        public static List<string> EANSymbology = new List<string> { "EAN13", "EAN_Price", "EAN_Weight", "EAN8", "EAN 13", "EAN Price", "EAN PRICE", "Ean13" };
        public static List<string> GS1_Symbology = new List<string> { "GS1_128", "128", "GS1", "EAN 128", "CODE 128", "CODE128", "GS1128", "EAN128", "Datamatrix", "QRCode" };
        public static List<string> UPC_Symbology = new List<string> { "UPC A", "UPC-A" };

        /// <summary>
        /// Each of these lists is a single shared instance, so adding or removing an item through
        /// any caller changes it for every later reader.
        /// </summary>
        public static List<string> searchPurchasesFields = new List<string>
        {
            "Bestnr",
            "Levnr",
            "Levnamn",
            "Levordernr",
        };

        /// <summary>
        /// Positions follow the written order, with Alla at index 0 and Kundnamn at index 4.
        /// Defs.SharedPrefs.searchOrderField is a different member that happens to share this name.
        /// </summary>
        public static List<string> searchOrderField = new List<string>
        {
            "Alla",
            "Speditör",
            "Ordernr",
            "Kundnr",
            "Kundnamn"
        };

        /// <summary>
        /// The arguments are hours, minutes and seconds, so this span is 2 hours, which is 7,200
        /// seconds.
        /// </summary>
        public static System.TimeSpan offlineInventoryTimeSync = new System.TimeSpan(2, 0, 0);
        public static int NrOfProductToSync = 500;
        /// <summary>
        /// Computed once by the type initializer from the external storage directory as it is at
        /// that moment. The result is that absolute path followed by /BackupLogistik, with no
        /// trailing slash.
        /// </summary>
        public static string AndroidBackupFilesPath =
            Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/BackupLogistik";

        /// <summary>
        /// A fixed culture makes number text independent of the device's regional settings. Under
        /// en-US, "1.5" parses as one and a half and the comma is the thousands separator; a
        /// culture that uses a decimal comma would read the same text differently.
        /// </summary>
        public static System.IFormatProvider LOCALE = new CultureInfo("en-us");

        /// <summary>
        /// Unit tokens grouped by kind, as mutable shared arrays. The weight tokens run from the
        /// smallest unit to the largest: mg, g, hg, kg.
        /// </summary>
        public static string[] weightUnits = { "mg", "g", "hg", "kg" };
        public static string[] areaUnits = { "mm", "cm", "m", "km", "mil" };
        public static string[] timeUnits = { "sekunder", "sek", "minuter", "min", "timme", "h", "dag" };
        public static string[] volumeUnits = { "dl", "cl", "ml", "l" };
        public static string[] peaceUnits = { "st", "styck", "pkt", "paket", "kt", "pa" };
        public static string[] combinedUnits = { "stkg", "skg" };

        /// <summary>
        /// The first three keys are readonly, so their references cannot be replaced after
        /// initialization. The fourth is a plain static field. Each value is spelled the same as
        /// its field name.
        /// </summary>
        public static readonly string OrderRowListReturnMode = "OrderRowListReturnMode";
        public static readonly string INPUT_ORDERENTRYORDER_CUSTOMER = "INPUT_ORDERENTRYORDER_CUSTOMER";
        public static readonly string INPUT_ORDERENTRY_ORDER = "INPUT_ORDERENTRY_ORDER";
        public static string INPUT_ORDERENTRYORDER_ORDERLINEDETAILS = "INPUT_ORDERENTRYORDER_ORDERLINEDETAILS";            

        internal static readonly string CommentOnMainDeliveryNote = "Följesedeln har följande bilagor: ";
        internal static readonly string CommentOnConnectedDeliveryNotes = "Kopplad till huvudföljesedeln:";        
        public static string PREF_GALBEMEX_SERVICE_HOST_004 = "GalbemexServiceHostOO4";

        /// <summary>
        /// String keys for stored preferences. The ManualDeliveryIn and ManualDeliveryOut sets use
        /// the same suffixes behind different prefixes, so the two flows keep separate values. Two
        /// settings given the same key string would read and write one shared entry.
        /// </summary>
        public static class SharedPrefs
        {
            public const string ManInLastProjectCode = "ManualDeliveryIn_LastProject";
            public const string ManInLastProfitCentreCode = "ManualDeliveryIn_LastProfitCentre";
            public const string ManInLastComment = "ManualDeliveryIn_LastComment";
            public const string ManInLastAccountCode = "ManualDeliveryIn_LastAccount";
            public const string ManInRememberProjects = "ManualDeliveryIn_RememberProject";
            public const string ManInRememberProfitCentres = "ManualDeliveryIn_RememberProfitCentre";
            public const string ManInRememberComments = "ManualDeliveryIn_RememberComments";
            public const string ManInRememberAccount = "ManualDeliveryIn_RememberAccount";

            public const string ManOutLastProjectCode = "ManualDeliveryOut_LastProject";
            public const string ManOutLastProfitCentreCode = "ManualDeliveryOut_LastProfitCentre";
            public const string ManOutLastComment = "ManualDeliveryOut_LastComment";
            public const string ManOutLastAccountCode = "ManualDeliveryOut_LastAccount";
            public const string ManOutRememberProjects = "ManualDeliveryOut_RememberProject";
            public const string ManOutRememberProfitCentres = "ManualDeliveryOut_RememberProfitCentre";
            public const string ManOutRememberComments = "ManualDeliveryOut_RememberComments";
            public const string ManOutRememberAccount = "ManualDeliveryOut_RememberAccount";

            public const string speditor = "speditor";
            public const string searchArticleInfo = "searchArticleInfo";
            public const string OrderEntryLastSearchValueField = "orderentrySearchOrder";
            public const string OrderOnlineOrderMode = "OrderOnlineOrderMode";
            public const string SortModeDelivery = "SortModeDelivery";            
            public const string OrderOnlineUseKolliMode = "OrderOnlineUseKolliMode";
            public const string OpenDeliveryModule = "OpenDeliveryModule";
            public const string OpenDeliveryModuleAfterPicking = "OpenDeliveryModuleAfterPicking";
            public const string purchaseSearch = "purchaseSearch";
            public const string AccessKey = "AccessKey";
            public const string GalbemexServiceHost = "Galbemex Service Host";
            /// <summary>
            /// Members declared internal static string instead of const can be reassigned and are
            /// visible only inside this assembly.
            /// </summary>
            internal static string InventoryModes = "InventoryModes";
            public const string searchArticleLogistik = "searchArticleLogistik";
            internal static string OrderItemsSort = "Order Items Sort";
            internal static string SortMode = "SortASCDESC";
            public const string picklistSortMode = "picklistSortMode";
            public const string searchOrderField = "searchOrderField";
            public const string orderEntrySortArticles = "orderEntrySortArticles";
            public const string PicklistSettingsWriteMode = "PicklistSettingsWriteMode";
            public const string Picklist_SSCC_KolliMode = "PicklistKolliMode";
            public const string orderentrySearchCustomer = "orderentrySearchCustomer";
            internal static string serverTimeout = "serverTimeout";
            internal static string OO4ServerVersion = "OO4ServerVersion";
            public const string searchSuppliers = "searchSuppliers";
            public const string searcharticleStockPlace = "searcharticleStockPlace";
            public const string PrintWithServersPrinter = "PrintWithServersPrinter"; 

        }

        #region Enum

        /// <summary>
        /// Members without explicit values are numbered from 0, so http is 0 and https is 1.
        /// </summary>
        public enum ServerProtocol
        {
            http,
            https
        }

        /// <summary>
        /// Explicit, distinct values from 0 to 6 let each request be identified by its integer
        /// alone.
        /// </summary>
        public enum ActivitiesIntentRequest
        {
            None = 0,
            Picklist_NewItem = 1,
            PurchaseNewItem = 2,
            DeliverySignature_NewItem = 3,
            DeliverySignature_ExistingItem = 4,
            Purhcase_Existing_Item = 5,
            Purchase_MultiPlock_Automatic_Split = 6
        }

        /// <summary>
        /// No member has the value 0, so default(ActivityCall), such as an unset field, equals
        /// neither Picklist nor Delivery. The same holds for SplitArticlesBy, OrderSortOrderType
        /// and InventoryModeStates.
        /// </summary>
        public enum ActivityCall
        {
            Picklist = 1,
            Delivery = 2
        }

        /// <summary>
        /// SummarySummary is another name for Logistik (0). Enum.ToString on a value with several
        /// names may return any of them, so the name text cannot tell these apart.
        /// </summary>
        public enum Activity_Request_ScannerBuffer_Settings
        {
            Logistik = 0,
            OrderOnline = 1,
            Purchases = 2,
            SummarySummary = Logistik
        }

        /// <summary>
        /// The Description texts can be read through reflection or TypeDescriptor for display,
        /// while casts and comparisons use the numbers 0 to 4.
        /// </summary>
        public enum PickListSortMode
        {
            [Description("Sortera efter levdatum")]
            DeliveryDate = 0,
            [Description("Sortera efter ordernr")]
            Ordernr = 1,
            [Description("Sortera efter kundnr")]
            Customernr = 2,
            [Description("Sortera efter kundnamn")]
            Customername = 3,
            [Description("Sortera efter speditör")]
            Dispather = 4,
        }

        public enum TypeOfRow
        {
            Text = 0,
            art = 1
        }

        public enum OrderOnlineLoadOrderStatus
        {
            NewOrder = 0,
            LoadedOrderLocally = 1,
            LoadedOrderGalbemex = 2
        }
        public enum PurchaseTypes {
            None=0,
            DispatchNote=1,
            NewPurchase = 2,
            NewPurchase_MainSupplier = 3
        }

        public enum OrderOnlineOrderMode
        {
            SimpleMode = 0,
            GroupedMode = 1,
            ToDoList = SimpleMode,
            SeparatedMode = SimpleMode
        }

        public enum OrderOnlineUseKolliMode
        {
            None = 0,
            UseManually = 1,
            UseManuallyCreateOne = 2,
            CreateAutomatically = 3
        }

        public enum PicklistKolliMode_SSCC
        {
            CreateAutomatically_IgnoreSSCC = 0,
            CreateFrom_Aicodes_SSCC_Or_Manually = 1
        }

        public enum SplitArticlesBy
        {
            Quantity = 1,
            Weight = 2
        }

        /// <summary>
        /// WriteToOrderLine is an alias of WriteToOrderRows, so both are 0.
        /// </summary>
        public enum PickListSettingsWritMode
        {
            WriteToOrderRows = 0,
            WriteToKolliRows = 1,
            WriteToOrderLine = WriteToOrderRows
        }

        /// <summary>
        /// The picklist's sort order (OrderController.SortOrderBy) as the row adapters group it;
        /// the values are those of Controllers.OrderSorting: by stock place, by article, picked last.
        /// </summary>
        public enum OrderSortOrderType
        {
            Line = 1,
            Location = 2,
            Last = 3
        }

        /// <summary>
        /// CreateOrder equals NewOrder; both are 0.
        /// </summary>
        public enum OrderEntryActivities
        {
            NewOrder = 0,
            LoadOrder = 1,
            CreateOrder = NewOrder
        }

        /// <summary>
        /// The values run from 0 to 6 without gaps, so a cast from any integer in that range names
        /// a member.
        /// </summary>
        public enum AiCodesQuantityMode
        {
            NONE = 0,
            DEFAULT = 1,
            WEIGHT = 2,
            QUANTITY = 3,
            FROM_ARTICLE = 4,
            LENGTH = 5,
            VOLYM = 6
        }

        public enum PreferencesType
        {
            Boolean = 0,
            String = 1,
            Int32 = 2
        }

        public enum Sort
        {
            Ascending,
            Descending
        }

        public enum OrderCreationStrategies
        {
            CreateFromTemplate = 0,
            DoNotUseTemplate = 1
        }

        public enum RS30BarcodeReader
        {
            None = 0,
            OldRS30 = 1,
            NewRS30 = 2
        }

        public enum InventoryModeStates
        {
            NormalState = 1,
            OfflineState = 2
        }

        public enum DialogType
        {
            project = 0,
            profitcenter = 1,
            account = 2
        }

        /// <summary>
        /// Only DoNotSaveToGalbemex (1) and DecideForMe (2) differ from 0. Saved, NotSaved,
        /// InProcessCreate and avbruten all equal the first member (0). A test such as state ==
        /// Saved is therefore also true for NotSaved, so these names cannot separate those states.
        /// </summary>
        public enum LineSaveStates
        {
            SaveToGalbemex = 0,
            DoNotSaveToGalbemex = 1,
            DecideForMe = 2,
            Saved = SaveToGalbemex,
            NotSaved = SaveToGalbemex,
            InProcessCreate = SaveToGalbemex,
            avbruten = SaveToGalbemex
        }

        public enum KolliAutomaticMode
        {
            OneKolliForAllArticles = 0,
            OneKolliForeachArticle = 1
        }

        #endregion

    }
}
