/*
 * Holds the working state that several screens share in one process. This covers the current
 * order-entry order and lines, the order being delivered, the current picklist line, the scanner
 * buffer, kolli lists, and mode settings typed with the Defs enums. Callers reach it through the
 * lazily created Instance and read or write its properties directly; no method coordinates them.
 * Most reference-typed properties build an empty default object on first read. The plain
 * auto-properties stay null or zero until a caller assigns them.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Fragment.App;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.Models.Accounting;
using static Logistik.Models.OrderEntry.View.Order;
using OO4Service;
using System;
using System.Collections.Generic;
using Java.Util;

namespace Logistik
{
    public class Globals
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static Globals instance;
        private SettingsController settings;

        /// <summary>
        /// A public field rather than a property. It holds DateTime.MinValue until a caller assigns
        /// it.
        /// </summary>
        public System.DateTime WhentToSleep;

        /// <summary>
        /// The constructor is public, so new Globals() gives a separate object whose state is not
        /// shared with Instance.
        /// </summary>
        public Globals()
        {
        }

        public static Globals Instance
        {
            get
            {
                // The first read creates the object, and later reads return that same object, so
                // every caller works on one shared state.
                if (instance == null)
                    instance = new Globals();
                return instance;
            }
        }

        public SettingsController ServerGeneralSettings
        {
            get
            {
                // Builds a default SettingsController on demand. Assigning null makes the next
                // read build a fresh one.
                if (this.settings == null)
                    this.settings = new SettingsController();
                return this.settings;
            }
            set
            {
                this.settings = value;
            }
        }

        /// <summary>
        /// Starts false until a caller sets it.
        /// </summary>
        public bool IsDataChanged { get; set; }


        // **** OrderEntrt ******
        Models.OrderEntry.View.Order.OrderLine currentOrder_OOrderEntry;

        public Models.OrderEntry.View.Order.OrderLine CurrentOrder_OOrderEntry
        {
            get
            {
                if (this.currentOrder_OOrderEntry == null)
                    this.currentOrder_OOrderEntry = new Models.OrderEntry.View.Order.OrderLine();
                return this.currentOrder_OOrderEntry;
            }
            set { this.currentOrder_OOrderEntry = value; }
        }

        List<Models.OrderEntry.View.Order.OrderLine> currentOrderLines_OOrderEntry;

        public List<Models.OrderEntry.View.Order.OrderLine> CurrentOrderLines_OOrderEntry
        {
            get
            {
                // Same lazy pattern as the other reference properties here: a get never returns
                // null, and assigning null resets the value on the next read. For example, setting
                // this to null and then reading it gives a new empty list with Count 0.
                if (this.currentOrderLines_OOrderEntry == null)
                    this.currentOrderLines_OOrderEntry = new List<Models.OrderEntry.View.Order.OrderLine>();
                return this.currentOrderLines_OOrderEntry;
            }
            set { this.currentOrderLines_OOrderEntry = value; }
        }

        /// <summary>
        /// Private auto-property that serves only as the store behind
        /// TotalArticle_Grouped_Preorder.
        /// </summary>
        private List<Models.OrderEntry.View.Order.OrderLine> total { get; set; }

        public List<Models.OrderEntry.View.Order.OrderLine> TotalArticle_Grouped_Preorder
        {
            get
            {
                if (total == null)
                {
                    this.total = new List<Models.OrderEntry.View.Order.OrderLine>();
                }
                return total;
            }
            set
            {
                total = value;
            }
        }

        OrderEntryController.OrderFavoritesTemplate currentOrderTemplate;
        public OrderEntryController.OrderFavoritesTemplate CurrentOrderTemplate
        {
            get
            {
                // A read while the field holds NONE stores and returns DefaultTemplate. After NONE
                // is assigned, the next read therefore returns DefaultTemplate, and this getter
                // never returns NONE.
                if (currentOrderTemplate == OrderEntryController.OrderFavoritesTemplate.NONE)
                    currentOrderTemplate = OrderEntryController.OrderFavoritesTemplate.DefaultTemplate;
                return currentOrderTemplate;
            }
            set { currentOrderTemplate = value; }
        }

        OrderEntryController.ScreenOrientation screenOrientation;

        public OrderEntryController.ScreenOrientation ScreenOrientation
        {
            // There is no lazy default here: the field starts at the enum's zero value.
            get { return this.screenOrientation; }
            set { this.screenOrientation = value; }
        }

        OrderModel orderDeliver;
        public OrderModel OrderToDeliverSaved
        {
            get
            {
                if (this.orderDeliver == null)
                    this.orderDeliver = new OrderModel();
                return this.orderDeliver;
            }
            set { this.orderDeliver = value; }
        }

        TLogOrder orderToDeliveryOriginal;
        /// <summary>
        /// TLogOrder
        /// </summary>
        public TLogOrder OrderToDeliveryOriginal
        {
            get
            {
                if (this.orderToDeliveryOriginal == null)
                    this.orderToDeliveryOriginal = new TLogOrder();
                return this.orderToDeliveryOriginal;
            }
            set { this.orderToDeliveryOriginal = value; }
        }

        OrderLineModel currentOrderLine;

        public OrderLineModel Current_Picklist_OrderLine_Logistik
        {
            get
            {
                if (this.currentOrderLine == null)
                    currentOrderLine = new OrderLineModel();
                return currentOrderLine;
            }
            set
            {
                this.currentOrderLine = value;
            }
        }

        /// <summary>
        /// These auto-properties, and the list and model properties below them, start null and stay
        /// null until assigned, unlike the lazily created ones above.
        /// </summary>
        public OrderHead orderHeadInstance { get; set; }
        public List<OrderRow> orderRowsInstance { get; set; }

        ScannerBuffer scannerBuffer;
        public ScannerBuffer Current_ScannerBuffer
        {
            get
            {
                if (this.scannerBuffer == null)
                    this.scannerBuffer = ScannerBuffer.newInstance(BCType.NONE, Defs.Activity_Request_ScannerBuffer_Settings.Logistik);
                return this.scannerBuffer;
            }
            set { this.scannerBuffer = value; }
        }

        public string CurrentOriginalBarcode { get; set; }
        /// <summary>
        /// The internal setters mean only code in this assembly can replace the dictionary or the
        /// preview list. Any caller that gets them can still change their contents.
        /// </summary>
        public Dictionary<int, Fragment> CurrentFragmetsDictionary { get; internal set; }
     
        public List<OrderLine> PreviewArticlesForKolli { get; internal set; }
        public List<OrderLine> ListOfArticlesPerKOlli { get; set; }        
        public List<KolliModel> Kolli { get; set; }
        public List<KolliRowModel> KolliRowsPreview { get; set; }

        /// <summary>
        /// These enum auto-properties start at value 0 until set: NewOrder, SimpleMode, None,
        /// CreateAutomatically_IgnoreSSCC, WriteToOrderRows and None in turn.
        /// </summary>
        public Defs.OrderOnlineLoadOrderStatus OrderOnline_LoadOrderStatus { get; set; }
        public Defs.OrderOnlineOrderMode OrderOnline_OrderMode { get; set; }
        public Defs.OrderOnlineUseKolliMode CreateKolliMode { get; set; }
        public Defs.PicklistKolliMode_SSCC Picklist_Kolli_SSCCMode { get; set; }
        public Defs.PickListSettingsWritMode PicklistSettingsWriteOrderRowMode { get; set; }
        public Defs.RS30BarcodeReader RS30BarcodeReaderVersion { get; set; }
        /// <summary>
        /// These booleans start false.
        /// </summary>
        public bool OpenDeliveryModule { get; set; }
        public bool OpenDeliveryModuleAfterPicking { get; set; }
        public bool PrintWithServersPrinter_DeliveryModule { get; set; }
        public AccountPlanModel AccountPlanModel { get; set; }
        public List<OrderModel> CurrentPickedOrdersGalbemex { get; set; }


    }
}
