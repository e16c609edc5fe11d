/*
 * Android application object that, on start, reads the default shared preferences and copies the
 * order mode, kolli modes, picklist write mode and delivery-module flags into the Globals
 * singleton. Nested OOApplicationData holds one process-wide, lazily created instance of order
 * entry, picking, server, company and lookup data. ResetApplicationData drops that instance and
 * reapplies the preferences, so the next access to OOApplicationData.Instance starts with empty
 * data. The enum setters leave a global untouched when the stored text does not parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Logistik.Helpers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using static Logistik.Models.OrderEntry.Order;
using Logistik.Models.OrderEntry.View;
using OO4Service;
using static Logistik.Globals;
using static OO4Service.OO4ServiceWrapper;
namespace Logistik
{
    [Application(Debuggable = false)]
    public class OOApplication : Application
    {
        /// <summary>
        /// Constructor with a JNI handle and ownership flag, which Xamarin.Android needs to create
        /// a managed Application subclass from the Java side.
        /// </summary>
        public OOApplication(IntPtr javaRef, JniHandleOwnership jni) : base(javaRef, jni)
        {

        }
        public override void OnCreate()
        {
            base.OnCreate();
            // Runs after base.OnCreate, so the Globals values are in place before any activity
            // reads them.
            InitApplicationData();
        }

        public override void OnLowMemory()
        {
            // Forces a managed collection before handing the low-memory signal to the base class.
            System.GC.Collect();
            base.OnLowMemory();
        }
        /// <summary>
        /// Order matters: Dispose only clears the static instance, and InitApplicationData then
        /// reloads only Globals, so a fresh OOApplicationData is built on the next Instance access.
        /// </summary>
        public void ResetApplicationData()
        {
            OOApplicationData.Dispose();
            InitApplicationData();
        }
        /// <summary>
        /// Each setting falls back to a default when its key is missing. For example, a missing
        /// "OrderOnlineOrderMode" yields "SimpleMode", which parses and sets SimpleMode.
        /// </summary>
        protected void InitApplicationData()
        {
            ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            // Enum values are stored by their ToString() names, so the defaults here must match
            // the names the setters parse.
            SetGlobalsFromPrefsOrderMode(prefs.GetString("OrderOnlineOrderMode", Defs.OrderOnlineOrderMode.SimpleMode.ToString()));
            SetGlobalFromPrefsKolliModeOO4(prefs.GetString("OrderOnlineUseKolliMode", Defs.OrderOnlineUseKolliMode.None.ToString()));
            SetPicklistSettingsFromPrefs(prefs.GetString("PicklistSettingsWriteMode", Defs.PickListSettingsWritMode.WriteToOrderRows.ToString()));
            Globals.Instance.OpenDeliveryModule = prefs.GetBoolean("OpenDeliveryModule", false);
            Globals.Instance.OpenDeliveryModuleAfterPicking = prefs.GetBoolean("OpenDeliveryModuleAfterPicking", false);
            Globals.Instance.PrintWithServersPrinter_DeliveryModule = prefs.GetBoolean("PrintWithServersPrinter", false);
            SetGlobalFromPrefsKolliMode_SSCC(prefs.GetString("PicklistKolliMode", Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually.ToString()));
        }

        private void SetGlobalFromPrefsKolliMode_SSCC(string v)
        {
            // Enum.TryParse is case-sensitive in this overload and also accepts numeric text, so
            // "5" can parse to a value with no named member. That value lands in default and
            // changes nothing.
            if (Enum.TryParse(v, out Defs.PicklistKolliMode_SSCC res))
            {
                switch (res)
                {
                    case Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC:
                        Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC;
                        break;
                    case Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually:
                        Globals.Instance.Picklist_Kolli_SSCCMode = Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually;
                        break;
                    default:
                        break;
                }
            }
        }

        // support to delete settings from the settings file
        private static void DeleteSettingsFromPreferences(ISharedPreferences prefs)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.Remove(Defs.PREF_GALBEMEX_SERVICE_HOST_004);
            editor.Remove("OO4ServerVersion");
            editor.Commit();
        }
        private static void SetGlobalFromPrefsKolliModeOO4(string v)
        {
            // Copies the value only for the four named kolli modes; unparsable or unnamed values
            // keep whatever CreateKolliMode already held.
            if (Enum.TryParse(v, out Defs.OrderOnlineUseKolliMode res))
            {
                switch (res)
                {
                    case Defs.OrderOnlineUseKolliMode.None:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.None;
                        break;
                    case Defs.OrderOnlineUseKolliMode.UseManually:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.UseManually;
                        break;
                    case Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.UseManuallyCreateOne;
                        break;
                    case Defs.OrderOnlineUseKolliMode.CreateAutomatically:
                        Globals.Instance.CreateKolliMode = Defs.OrderOnlineUseKolliMode.CreateAutomatically;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern for the order mode: only SimpleMode and GroupedMode reach the global, and
        /// anything else leaves it as is.
        /// </summary>
        private static void SetGlobalsFromPrefsOrderMode(string v)
        {
            if (Enum.TryParse(v, out Defs.OrderOnlineOrderMode res))
            {
                switch (res)
                {
                    case Defs.OrderOnlineOrderMode.SimpleMode:
                        Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.SimpleMode;
                        break;
                    case Defs.OrderOnlineOrderMode.GroupedMode:
                        Globals.Instance.OrderOnline_OrderMode = Defs.OrderOnlineOrderMode.GroupedMode;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sets whether picklist settings are written to order rows or to kolli rows; a bad stored
        /// string keeps the previous choice.
        /// </summary>
        private static void SetPicklistSettingsFromPrefs(string v)
        {
            if (Enum.TryParse(v, out Defs.PickListSettingsWritMode res))
            {
                switch (res)
                {
                    case Defs.PickListSettingsWritMode.WriteToOrderRows:
                        Globals.Instance.PicklistSettingsWriteOrderRowMode = Defs.PickListSettingsWritMode.WriteToOrderRows;
                        break;
                    case Defs.PickListSettingsWritMode.WriteToKolliRows:
                        Globals.Instance.PicklistSettingsWriteOrderRowMode = Defs.PickListSettingsWritMode.WriteToKolliRows;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Removes only the "Galbemex Service Host" key and commits synchronously.
        /// </summary>
        private void DeleteSettingsFromPreferencesLogistik(ISharedPreferences prefs)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.Remove("Galbemex Service Host");
            editor.Commit();
        }

        /// <summary>
        /// Process-wide container of session data, reached through Instance. It lives until Dispose
        /// or process death, so its contents outlive single activities.
        /// </summary>
        public class OOApplicationData
        {
            static OOApplicationData instance;
            SettingsModel settingsoo4;

            public static OOApplicationData Instance
            {
                get
                {
                    // Builds the instance on first access after start or after Dispose. There is
                    // no locking around this check.
                    if (instance == null)
                    {
                        instance = new OOApplicationData();
                    }
                    return instance;
                }
            }

            /// <summary>
            /// Starts every collection and model as an empty object, except LogistikServer and
            /// SellersReference, which stay null until assigned.
            /// </summary>
            public OOApplicationData()
            {
                OrderData = new OrderEntryData();
                OrderPickData = new OrderPickData();
                OOWayOfDelivery = new List<RegisterWayOfDelivery>();
                LoadedGalbemexOrderData = new OrderEntryData();
                SettingsOO4 = new SettingsModel();
                OO4Server = new SettingsServerModel();
                CompanyInfo = new GetCompanyInfoResponse();
                UnitTabel = new List<UnitRegister>();

            }
            public GetCompanyInfoResponse CompanyInfo { get; set; }

            public OrderEntryData LoadedGalbemexOrderData { get; set; }

            public SettingsServerModel LogistikServer { get; set; }
            public SettingsServerModel OO4Server { get; set; }
            public List<RegisterWayOfDelivery> OOWayOfDelivery { get; set; }
            public List<UnitRegister> UnitTabel { get; set; }
            public OrderEntryData OrderData { get; set; }
            public List<SellerModel> SellersReference { get; set; }
            public OrderPickData OrderPickData { get; set; }
            public SettingsModel SettingsOO4
            {
                get { return settingsoo4; }
                set { settingsoo4 = value; }
            }
   

            /// <summary>
            /// Only nulls the static reference. Code still holding the old instance keeps using its
            /// data.
            /// </summary>
            public static void Dispose()
            {
                instance = null;

            }
            /// <summary>
            /// Working state for the order being entered: the active order id, the last article
            /// search, the chosen customer and any order picked for copying.
            /// </summary>
            public class OrderEntryData
            {
                public OrderEntryData()
                {
                    articleSearchResult = new SearcharticleResult();
                }
                /// <summary>
                /// Null means no order is active.
                /// </summary>
                public int? ActiveOrderId { get; set; }
                public SearcharticleResult articleSearchResult { get; set; }

                public Logistik.Models.OrderEntry.View.Customer CurrentOOCustomer { get; set; }
                public bool UpdateCustomerWithOrderSave { get; set; }

                public OrderHelper.CopyOrder CurrentOrderToCopy { get; set; }
            }

            public class RegisterWayOfDelivery
            {
                public string Code { get; set; }
                public string DisplayText { get; set; }
                public string Name { get; set; }
            }

            public class UnitRegister
            {
                public string Code { get; set; }
                public string Name { get; set; }
                public int NrOfDecimals { get; set; }
            }

            /// <summary>
            /// Holds the order line and its id from the last article search; both stay null until a
            /// search assigns them.
            /// </summary>
            public class SearcharticleResult
            {
                public OrderLine OrderLine { get; set; }
                public int? OrderLineId { get; set; }

            }



        }
        public class OrderPickData
        {
            public OrderPickData()
            {
                // A new OrderPickData starts with automatic order-list updates turned on.
                AutoUpdateOrderList = true;
            }
            public bool AutoUpdateOrderList { get; set; }

        }
    }
}
