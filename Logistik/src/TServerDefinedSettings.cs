/*
 * Gathers a set of settings into one object: a string prefix plus many properties typed by mode
 * and settings types, each read and written straight through a private field. Nothing here loads,
 * validates or combines the values, and setting one property never changes another. Until
 * assigned, each property returns the default of its type, which is null for aicode_gtinprefix.
 * Several switches share the type TGenericFeatureMode, so they take the same set of values while
 * being stored separately.
 */
namespace Logistik
{
    public class TServerDefinedSettings
    {
        /// <summary>
        /// A plain string with no format check. Whatever the caller assigns, an empty string
        /// included, is returned unchanged.
        /// </summary>
        string __aicode_gtinprefix;
        /// <summary>
        /// The three default_ settings each have their own type, so a value meant for one cannot be
        /// assigned to another without a conversion.
        /// </summary>
        TCreateBestMode __default_createbest_mode;
        TLogArtikelsokFalt __default_search_article;
        TLevSokFalt __default_search_supplier;
        TGenericFeatureMode __orderallownewrows;
        /// <summary>
        /// orderbastforeenabled, orderbatchnrenabled and orderserienrenabled are separate fields of
        /// the same type; switching one leaves the other two as they were.
        /// </summary>
        TGenericFeatureMode __orderbastforeenabled;
        TGenericFeatureMode __orderbatchnrenabled;
        TLogPrinterSettings __orderdelivery_printersettings;
        /// <summary>
        /// Same type as the other TGenericFeatureMode fields, and held independently of
        /// orderdelivery_printersettings.
        /// </summary>
        TGenericFeatureMode __orderdelivery_requiresignature;
        TOrderDetailOnGenericBarcode __orderdetailongenericbarcode;
        TSearchOrderForPick __orderforpick_default_searchfield;
        TOrderPackagesPickMethod __orderpackagespickmode;
        TGenericFeatureMode __orderserienrenabled;
        TOrderTextRowsMethod __ordertextrowsmode;
        TGenericFeatureMode __order_show_commandbar;
        TGenericFeatureMode __order_show_change_dispatcher;

        /// <summary>
        /// Kept apart from aicode_gtinprefix; the class neither copies nor derives either one from
        /// the other.
        /// </summary>
        TAiCodeSettings __aicode_properties;

        TScannerBarcodeType __scanner_barcodetype;
        TManualDeliveryInPriceMode __manualdeliveryin_pricemode;

        /// <summary>
        /// Declared here but exposed right after default_search_supplier. Where a property sits in
        /// the class has no effect on what it stores.
        /// </summary>
        TKolliSettings __kollidefaultvalues;
        TOrderDetailQuantityMode __orderdetailquantitymode;
        TOrderBackOrderMode __orderbackordermode;

        /// <summary>
        /// Each grouped settings value from here down sits behind a single property. Assigning that
        /// property replaces the whole stored value at once rather than merging fields into it.
        /// </summary>
        TDelimitedBarcodeSettings __barcode_delimited_settings;

        /// <summary>
        /// manual_delivery_in_settings and manual_delivery_out_settings have distinct types, so in
        /// and out settings cannot be swapped by assignment.
        /// </summary>
        TManualDeliveryInSettings __manual_delivery_in_settings;
        TManualDeliveryOutSettings __manual_delivery_out_settings;

        TInventorySettings __inventory_settings;
        TOrderSettings __order_settings;
        TBookingSettings __booking_settings;
        TDeliverySettings __delivery_settings;
        /// <summary>
        /// test_settings is stored and returned like every other group; nothing in this class
        /// changes behavior based on it.
        /// </summary>
        TTestSettings __test_settings;

        TArtInfoSettings __artinfo_settings;

        /// <summary>
        /// Like every property in this class it is virtual, so a subclass can add checks or side
        /// effects on get or set.
        /// </summary>
        public virtual string aicode_gtinprefix
		{
			set
			{
				__aicode_gtinprefix = value;
			}
			get
			{
				return __aicode_gtinprefix;
			}
		}

		public virtual TCreateBestMode default_createbest_mode
		{
			set
			{
				__default_createbest_mode = value;
			}
			get
			{
				return __default_createbest_mode;
			}
		}

		public virtual TLogArtikelsokFalt default_search_article
		{
			set
			{
				__default_search_article = value;
			}
			get
			{
				return __default_search_article;
			}
		}

		public virtual TLevSokFalt default_search_supplier
		{
			set
			{
				__default_search_supplier = value;
			}
			get
			{
				return __default_search_supplier;
			}
		}

		public virtual TKolliSettings kollidefaultvalues
		{
			set
			{
				__kollidefaultvalues = value;
			}
			get
			{
				return __kollidefaultvalues;
			}
		}

		public virtual TGenericFeatureMode orderallownewrows
		{
			set
			{
				__orderallownewrows = value;
			}
			get
			{
				return __orderallownewrows;
			}
		}

		public virtual TGenericFeatureMode orderbastforeenabled
		{
			set
			{
				__orderbastforeenabled = value;
			}
			get
			{
				return __orderbastforeenabled;
			}
		}

		public virtual TGenericFeatureMode orderbatchnrenabled
		{
			set
			{
				__orderbatchnrenabled = value;
			}
			get
			{
				return __orderbatchnrenabled;
			}
		}

		public virtual TLogPrinterSettings orderdelivery_printersettings
		{
			set
			{
				__orderdelivery_printersettings = value;
			}
			get
			{
				return __orderdelivery_printersettings;
			}
		}

		public virtual TGenericFeatureMode orderdelivery_requiresignature
		{
			set
			{
				__orderdelivery_requiresignature = value;
			}
			get
			{
				return __orderdelivery_requiresignature;
			}
		}

		public virtual TOrderDetailOnGenericBarcode orderdetailongenericbarcode
		{
			set
			{
				__orderdetailongenericbarcode = value;
			}
			get
			{
				return __orderdetailongenericbarcode;
			}
		}

		public virtual TSearchOrderForPick orderforpick_default_searchfield
		{
			set
			{
				__orderforpick_default_searchfield = value;
			}
			get
			{
				return __orderforpick_default_searchfield;
			}
		}

		public virtual TOrderPackagesPickMethod orderpackagespickmode
		{
			set
			{
				__orderpackagespickmode = value;
			}
			get
			{
				return __orderpackagespickmode;
			}
		}

		public virtual TGenericFeatureMode orderserienrenabled
		{
			set
			{
				__orderserienrenabled = value;
			}
			get
			{
				return __orderserienrenabled;
			}
		}

		public virtual TOrderTextRowsMethod ordertextrowsmode
		{
			set
			{
				__ordertextrowsmode = value;
			}
			get
			{
				return __ordertextrowsmode;
			}
		}

		/// <summary>
		/// order_show_commandbar and order_show_change_dispatcher are two independent switches of
		/// one type.
		/// </summary>
		public virtual TGenericFeatureMode order_show_commandbar
		{
			set
			{
				__order_show_commandbar = value;
			}
			get
			{
				return __order_show_commandbar;
			}
		}

		public virtual TGenericFeatureMode order_show_change_dispatcher
		{
			set
			{
				__order_show_change_dispatcher = value;
			}
			get
			{
				return __order_show_change_dispatcher;
			}
		}

		public virtual TAiCodeSettings aicode_properties
		{
			set
			{
				__aicode_properties = value;
			}
			get
			{
				return __aicode_properties;
			}
		}

		public virtual TScannerBarcodeType scanner_barcodetype
		{
			set
			{
				__scanner_barcodetype = value;
			}
			get
			{
				return __scanner_barcodetype;
			}
		}

		public virtual TManualDeliveryInPriceMode manualdeliveryin_pricemode
		{
			set
			{
				__manualdeliveryin_pricemode = value;
			}
			get
			{
				return __manualdeliveryin_pricemode;
			}
		}

		public virtual TOrderDetailQuantityMode orderdetailquantitymode
		{
			set
			{
				__orderdetailquantitymode = value;
			}
			get
			{
				return __orderdetailquantitymode;
			}
		}

		public virtual TOrderBackOrderMode orderbackordermode
		{
			set
			{
				__orderbackordermode = value;
			}
			get
			{
				return __orderbackordermode;
			}
		}

		public virtual TDelimitedBarcodeSettings barcode_delimited_settings
		{
			set
			{
				__barcode_delimited_settings = value;
			}
			get
			{
				return __barcode_delimited_settings;
			}
		}

		public virtual TManualDeliveryInSettings manual_delivery_in_settings
		{
			set
			{
				__manual_delivery_in_settings = value;
			}
			get
			{
				return __manual_delivery_in_settings;
			}
		}

		public virtual TManualDeliveryOutSettings manual_delivery_out_settings
		{
			set
			{
				__manual_delivery_out_settings = value;
			}
			get
			{
				return __manual_delivery_out_settings;
			}
		}

		public virtual TInventorySettings inventory_settings
		{
			set
			{
				__inventory_settings = value;
			}
			get
			{
				return __inventory_settings;
			}
		}

		public virtual TOrderSettings order_settings
		{
			set
			{
				__order_settings = value;
			}
			get
			{
				return __order_settings;
			}
		}

		public virtual TBookingSettings booking_settings
		{
			set
			{
				__booking_settings = value;
			}
			get
			{
				return __booking_settings;
			}
		}

		public virtual TDeliverySettings delivery_settings
		{
			set
			{
				__delivery_settings = value;
			}
			get
			{
				return __delivery_settings;
			}
		}

		public virtual TTestSettings test_settings
		{
			set
			{
				__test_settings = value;
			}
			get
			{
				return __test_settings;
			}
		}

		public virtual TArtInfoSettings artinfo_settings
		{
			set
			{
				__artinfo_settings = value;
			}
			get
			{
				return __artinfo_settings;
			}
		}
	}
}
