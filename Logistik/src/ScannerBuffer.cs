/*
 * Builds and checks the per-scan buffer that holds the extra fields a scan may need (batch,
 * serial, best-before date, quantity, SSCC), keyed by DataType. newInstance picks a builder for
 * the barcode type. The builder makes one ScannerBufferItem per DataType member and takes Required
 * and Visibility from OrderHelper or PurhcaseHelper server settings, depending on the calling
 * activity. For some barcode types newInstance then pre-fills the quantity through
 * SetSerialValueToDefault, which has to run after every item is in place. The validators walk the
 * same Items dictionary and fail when any checked item flagged Required has an empty Value.
 * ValidateBufferData narrows the checked set according to the global pick-list write mode, and
 * GetDictionary is a separate reflection helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Logistik.Helpers;

namespace Logistik
{
    /// <summary>
    /// Mutable state for one scan. Items maps each DataType to its field settings and current
    /// value, and ArticlesScanned stays 0 unless newInstance sets it.
    /// </summary>
    public class ScannerBuffer
    {
        /// <summary>
        /// Gives an empty NONE buffer with no items. Use newInstance when the per-DataType items
        /// are needed, because SetSerialValueToDefault and the validators only see what is in
        /// Items; on an empty Items both validators return true.
        /// </summary>
        public ScannerBuffer()
        {
            BCType = BCType.NONE;
            Items = new Dictionary<DataType, ScannerBufferItem>();
            OriginalParsedBarcode = string.Empty;
            FullScannedBarcode = string.Empty;
        }

        /// <summary>
        /// Barcode type of the buffer as a whole. For EAN8 buffers this differs from the EAN13 tag
        /// carried by each of its items.
        /// </summary>
        public BCType BCType { get; set; }
        /// <summary>
        /// Filled by newInstance with one entry per DataType member. The key is always the enum
        /// value passed to the builder, even when the builder left the item's own DataType property
        /// unset.
        /// </summary>
        public Dictionary<DataType, ScannerBufferItem> Items { get; set; }
        /// <summary>
        /// This property and FullScannedBarcode start as empty strings rather than null, and
        /// nothing in this class assigns them afterwards.
        /// </summary>
        public string OriginalParsedBarcode { get; set; }
        public string FullScannedBarcode { get; set; }
        /// <summary>
        /// newInstance sets this to 1 only for GS1 and EAN_WEIGHT buffers; every other barcode type
        /// keeps the default 0.
        /// </summary>
        public int ArticlesScanned { get; set; }

        /// <summary>
        /// Maps the name of each public property on the runtime type of o to its current value,
        /// read through reflection. A null argument falls back to typeof(object), which declares no
        /// public properties, so the result is an empty dictionary and no exception is raised.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(object o)
        {
            Dictionary<string, object> retVal = new Dictionary<string, object>();
            foreach (PropertyInfo prop in (o?.GetType() ?? typeof(object)).GetProperties())
            {
                // Write-only properties have no getter to call, so they are left out of the map.
                if (prop.CanRead)
                    retVal.Add(prop.Name, prop.GetValue(o, null));

            }

            return retVal;
        }

        /// <summary>
        /// Creates a buffer of the given barcode type and adds one item per DataType member, each
        /// made by that type's builder. appName decides whose server settings supply the Required
        /// and Visibility flags. A BCType without a case here, including ARTICLENO, leaves Items
        /// empty.
        /// </summary>
        public static ScannerBuffer newInstance(BCType bcType, Defs.Activity_Request_ScannerBuffer_Settings appName )
        {
            ScannerBuffer retVal = new ScannerBuffer();
            retVal.BCType = bcType;

            // In every branch that pre-fills QUANTITY, the pre-fill comes after the loop.
            // SetSerialValueToDefault reads the Required flags of all items, so calling it earlier
            // would miss the flags of items not yet added.
            switch (bcType)
            {
                case BCType.GS1:
                    // GS1 buffers count one article per scan and do not pre-fill QUANTITY, so its
                    // Value stays empty.
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, GetGS1_SettingsItem(dataType,appName));
                    }
                    retVal.ArticlesScanned = 1;

                    break;
                // Example of the pre-fill below. Batch and best-before are not required and serial
                // is required, so the required set is QUANTITY and SERIALNR. Dropping QUANTITY
                // leaves only SERIALNR, so QUANTITY.Value becomes "1". With batch also required,
                // two items would remain and Value would stay empty.
                case BCType.EAN13:
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, GetEAN13_SettingsItem(dataType, appName));
                    }
                    retVal.Items[DataType.QUANTITY].Value = SetSerialValueToDefault(retVal);
                    break;
                case BCType.EAN8:

                    // EAN8 reuses the EAN13 builder, so every item is tagged BCType EAN13 while
                    // the buffer itself is EAN8. Code that reads the item-level BCType sees EAN13
                    // for these buffers.
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, GetEAN13_SettingsItem(dataType, appName));
                    }
                    retVal.BCType = BCType.EAN8;
                    retVal.Items[DataType.QUANTITY].Value = SetSerialValueToDefault(retVal);
                    break;
                // Weight barcodes count one article per scan, as GS1 does, and get no quantity
                // pre-fill.
                case BCType.EAN_WEIGHT:
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, GetEAN_Weight_SettingsItem(dataType,appName));
                    }

                    retVal.ArticlesScanned = 1;
                    break;
                // Price barcodes get neither an article count nor a quantity pre-fill, so
                // ArticlesScanned stays 0 and QUANTITY.Value stays empty.
                case BCType.EAN_PRICE:
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, GetEAN_Price_SettingsItem(dataType,appName));
                    }

                    break;
                // CODE39 buffers are built by GetCode39_Price_SettingsItem and get the same
                // quantity pre-fill as EAN13.
                case BCType.CODE39:
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, GetCode39_Price_SettingsItem(dataType,appName));
                    }
                    retVal.Items[DataType.QUANTITY].Value = SetSerialValueToDefault(retVal);
                    break;
                // A buffer with no recognised barcode still gets the full item set, with the same
                // field rules as the other types but tagged NONE.
                case BCType.NONE:
                    foreach (DataType dataType in Enum.GetValues(typeof(DataType)))
                    {
                        retVal.Items.Add(dataType, Get_BC_None_SettingsItem(dataType,appName));
                    }
                    retVal.Items[DataType.QUANTITY].Value = SetSerialValueToDefault(retVal);
                    break;
                // ARTICLENO adds no items, so Items contains no keys and ArticlesScanned stays 0.
                // Both validators then return true, because no item is required.
                case BCType.ARTICLENO:

                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the settings for one DataType of a NONE buffer. For batch, serial and
        /// best-before, both flags come from one server setting: OrderHelper's for SummarySummary,
        /// PurhcaseHelper's for Purchases. For any other appName both flags stay false. A DataType
        /// without a case, such as ITEM, comes back with only BCType set: not required, not
        /// visible, with a null HintValue and an unset DataType property.
        /// </summary>
        private static ScannerBufferItem Get_BC_None_SettingsItem(DataType data, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            ScannerBufferItem retVal = new ScannerBufferItem();
            retVal.BCType = BCType.NONE;

            switch (data)
            {
                case DataType.BATCHNR:
                    retVal.DataType = DataType.BATCHNR;
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        // The same getter feeds both flags, so a field is shown exactly when it is
                        // mandatory, provided the setting does not change between the two calls.
                        retVal.Required = OrderHelper.getServerSettingsBatch();
                        retVal.Visibility = OrderHelper.getServerSettingsBatch();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBatch();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBatch();
                    }
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SERIALNR:
                    retVal.DataType = DataType.SERIALNR;

                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsSerial();
                        retVal.Visibility = OrderHelper.getServerSettingsSerial();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsSerial();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsSerial();
                    }

                    // The serial hint "1" is also the value SetSerialValueToDefault writes into
                    // QUANTITY when serial is the only other required field.
                    retVal.HintValue = "1";
                    retVal.Value = string.Empty;
                    break;

                case DataType.BESTBEFORE:
                    retVal.DataType = DataType.BESTBEFORE;
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBestBefore();
                        retVal.Visibility = OrderHelper.getServerSettingsBestBefore();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBestBefore();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBestBefore();
                    }

                    // The hint is a .NET custom date format pattern for year-month-day, not a
                    // default value; Value stays empty.
                    retVal.HintValue = "yyyy-MM-dd";
                    retVal.Value = string.Empty;
                    break;

                case DataType.QUANTITY:
                    retVal.DataType = DataType.QUANTITY;
                    // QUANTITY is required for every activity. SetSerialValueToDefault depends on
                    // this and removes QUANTITY before counting the other required items.
                    retVal.Required = true;
                    retVal.Visibility = true;
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SSCC:
                    // Only SummarySummary fills SSCC in advance from GetSSCC_Value_From_Settings.
                    // A required SSCC therefore passes validation without a scan whenever that
                    // value is non-empty. For every other activity SSCC is hidden and optional.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = OrderHelper.getServerSettingsSSCC();
                        retVal.Visibility = OrderHelper.getServerSettingsSSCC();
                        retVal.HintValue = string.Empty;
                        retVal.Value = OrderHelper.GetSSCC_Value_From_Settings();
                    }
                    else
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = false;
                        retVal.Visibility = false;
                        retVal.HintValue = string.Empty;
                        retVal.Value = string.Empty;
                    }
                    break;
            }

            return retVal;
        }


        /// <summary>
        /// Per-DataType settings for CODE39 buffers. The rule for each field matches
        /// Get_BC_None_SettingsItem and only the item-level BCType differs. A change to one field's
        /// rule has to be repeated in all six builders to keep the barcode types consistent.
        /// </summary>
        private static ScannerBufferItem GetCode39_Price_SettingsItem(DataType data, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            ScannerBufferItem retVal = new ScannerBufferItem();
            retVal.BCType = BCType.CODE39;

            switch (data)
            {
                case DataType.BATCHNR:
                    retVal.DataType = DataType.BATCHNR;
                    // Activities other than SummarySummary and Purchases leave Required and
                    // Visibility false here, so the batch field is neither asked for nor checked.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBatch();
                        retVal.Visibility = OrderHelper.getServerSettingsBatch();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBatch();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBatch();

                    }
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SERIALNR:
                    retVal.DataType = DataType.SERIALNR;

                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsSerial();
                        retVal.Visibility = OrderHelper.getServerSettingsSerial();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsSerial();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsSerial();
                    }
                        
                    // The serial hint is set for every activity, even when the serial field ends
                    // up neither required nor visible.
                    retVal.HintValue = "1";
                    retVal.Value = string.Empty;
                    break;

                case DataType.BESTBEFORE:
                    retVal.DataType = DataType.BESTBEFORE;
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBestBefore();
                        retVal.Visibility = OrderHelper.getServerSettingsBestBefore();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBestBefore();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBestBefore();

                    }
                    retVal.HintValue = "yyyy-MM-dd";
                    retVal.Value = string.Empty;
                    break;

                case DataType.QUANTITY:
                    retVal.DataType = DataType.QUANTITY;
                    // As in every builder, QUANTITY is forced required and visible, independent of
                    // appName and server settings.
                    retVal.Required = true;
                    retVal.Visibility = true;
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SSCC:
                    // SummarySummary takes both the SSCC flags and a pre-filled Value from
                    // OrderHelper; the else branch covers Purchases and every other activity
                    // alike.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = OrderHelper.getServerSettingsSSCC();
                        retVal.Visibility = OrderHelper.getServerSettingsSSCC();
                        retVal.HintValue = string.Empty;
                        retVal.Value = OrderHelper.GetSSCC_Value_From_Settings();
                    }
                    else
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = false;
                        retVal.Visibility = false;
                        retVal.HintValue = string.Empty;
                        retVal.Value = string.Empty;
                    }
                    break;
            }

            return retVal;
        }


        /// <summary>
        /// Per-DataType settings for EAN_PRICE buffers, with the same field rules as the other
        /// builders and items tagged EAN_PRICE. newInstance applies no quantity pre-fill to these,
        /// so QUANTITY stays required and empty until filled.
        /// </summary>
        private static ScannerBufferItem GetEAN_Price_SettingsItem(DataType data, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            ScannerBufferItem retVal = new ScannerBufferItem();
            retVal.BCType = BCType.EAN_PRICE;

            switch (data)
            {
                case DataType.BATCHNR:
                    retVal.DataType = DataType.BATCHNR;
                    // Required and Visibility for the batch field are copied from the activity's
                    // server setting, or left false for an unlisted activity.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBatch();
                        retVal.Visibility = OrderHelper.getServerSettingsBatch();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBatch();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBatch();

                    }
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SERIALNR:
                    retVal.DataType = DataType.SERIALNR;

                    // Serial visibility follows the serial server setting, so
                    // SetSerialValueToDefault can only return "1" for activities whose setting
                    // makes serial required.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsSerial();
                        retVal.Visibility = OrderHelper.getServerSettingsSerial();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsSerial();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsSerial();
                    }
                    retVal.HintValue = "1";
                    retVal.Value = string.Empty;
                    break;

                case DataType.BESTBEFORE:
                    retVal.DataType = DataType.BESTBEFORE;
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBestBefore();
                        retVal.Visibility = OrderHelper.getServerSettingsBestBefore();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBestBefore();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBestBefore();
                    }
                    // The best-before hint is the date pattern, while the value itself starts
                    // empty.
                    retVal.HintValue = "yyyy-MM-dd";
                    retVal.Value = string.Empty;
                    break;

                case DataType.QUANTITY:
                    retVal.DataType = DataType.QUANTITY;
                    retVal.Required = true;
                    retVal.Visibility = true;
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SSCC:
                   
                    // A pre-filled SSCC only appears for SummarySummary. For EAN_PRICE, that
                    // leaves QUANTITY as the only other field a scan must supply when nothing else
                    // is required.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = OrderHelper.getServerSettingsSSCC();
                        retVal.Visibility = OrderHelper.getServerSettingsSSCC();
                        retVal.HintValue = string.Empty;
                        retVal.Value = OrderHelper.GetSSCC_Value_From_Settings();
                    }
                    else
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = false;
                        retVal.Visibility = false;
                        retVal.HintValue = string.Empty;
                        retVal.Value = string.Empty;
                    }
                    break;
            }

            return retVal;
        }


        /// <summary>
        /// Per-DataType settings for EAN_WEIGHT buffers, tagged EAN_WEIGHT. newInstance also gives
        /// these buffers ArticlesScanned = 1 and leaves QUANTITY empty.
        /// </summary>
        private static ScannerBufferItem GetEAN_Weight_SettingsItem(DataType data, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            ScannerBufferItem retVal = new ScannerBufferItem();
            retVal.BCType = BCType.EAN_WEIGHT;

            switch (data)
            {
                case DataType.BATCHNR:
                    retVal.DataType = DataType.BATCHNR;

                    // The batch rule is the same as in the other builders: the order-side setting
                    // for SummarySummary, the purchase-side setting for Purchases, otherwise off.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBatch();
                        retVal.Visibility = OrderHelper.getServerSettingsBatch();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBatch();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBatch();
                    }
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SERIALNR:
                    retVal.DataType = DataType.SERIALNR;

                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsSerial();
                        retVal.Visibility = OrderHelper.getServerSettingsSerial();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsSerial();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsSerial();
                    }
                    retVal.HintValue = "1";
                    retVal.Value = string.Empty;
                    break;

                case DataType.BESTBEFORE:
                    retVal.DataType = DataType.BESTBEFORE;

                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBestBefore();
                        retVal.Visibility = OrderHelper.getServerSettingsBestBefore();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBestBefore();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBestBefore();
                    }
                    retVal.HintValue = "yyyy-MM-dd";
                    retVal.Value = string.Empty;
                    break;

                case DataType.QUANTITY:
                    // QUANTITY is always required, so a weight buffer fails both validators until
                    // its quantity Value is set by a caller.
                    retVal.DataType = DataType.QUANTITY;
                    retVal.Required = true;
                    retVal.Visibility = true;
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SSCC:
                    // The SSCC rule is identical across builders; only SummarySummary reads
                    // settings for it.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = OrderHelper.getServerSettingsSSCC();
                        retVal.Visibility = OrderHelper.getServerSettingsSSCC();
                        retVal.HintValue = string.Empty;
                        retVal.Value = OrderHelper.GetSSCC_Value_From_Settings();
                    }
                    else
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = false;
                        retVal.Visibility = false;
                        retVal.HintValue = string.Empty;
                        retVal.Value = string.Empty;
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Shared by EAN13 and EAN8 buffers. Items it builds are always tagged EAN13, whichever of
        /// the two barcode types asked for them.
        /// </summary>
        private static ScannerBufferItem GetEAN13_SettingsItem(DataType data, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            ScannerBufferItem retVal = new ScannerBufferItem();
            retVal.BCType = BCType.EAN13;

            switch (data)
            {
                case DataType.BATCHNR:
                    retVal.DataType = DataType.BATCHNR;
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBatch();
                        retVal.Visibility = OrderHelper.getServerSettingsBatch();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBatch();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBatch();
                    }

                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SERIALNR:
                    retVal.DataType = DataType.SERIALNR;
                    // For Purchases the serial flags come from PurhcaseHelper. An activity
                    // matching neither branch keeps them false, so such a buffer never gets the
                    // serial-only quantity default.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsSerial();
                        retVal.Visibility = OrderHelper.getServerSettingsSerial();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsSerial();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsSerial();
                    }
                    retVal.HintValue = "1";
                    retVal.Value = string.Empty;
                    break;

                case DataType.BESTBEFORE:
                    retVal.DataType = DataType.BESTBEFORE;

                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBestBefore();
                        retVal.Visibility = OrderHelper.getServerSettingsBestBefore();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBestBefore();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBestBefore();
                    }

                    retVal.HintValue = "yyyy-MM-dd";
                    retVal.Value = string.Empty;
                    break;

                case DataType.QUANTITY:
                    // QUANTITY gets no hint and an empty Value here; for EAN13 and EAN8,
                    // newInstance overwrites that Value with SetSerialValueToDefault's result.
                    retVal.DataType = DataType.QUANTITY;
                    retVal.Required = true;
                    retVal.Visibility = true;
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SSCC:
                    // The pre-filled SSCC Value comes from settings only for SummarySummary; other
                    // activities start with an empty, optional SSCC.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = OrderHelper.getServerSettingsSSCC();
                        retVal.Visibility = OrderHelper.getServerSettingsSSCC();
                        retVal.HintValue = string.Empty;
                        retVal.Value = OrderHelper.GetSSCC_Value_From_Settings();
                    }
                    else
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = false;
                        retVal.Visibility = false;
                        retVal.HintValue = string.Empty;
                        retVal.Value = string.Empty;
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Per-DataType settings for GS1 buffers, tagged GS1, with the same field rules as the
        /// other builders. Its quantity is never pre-filled by newInstance.
        /// </summary>
        private static ScannerBufferItem GetGS1_SettingsItem(DataType dataType, Defs.Activity_Request_ScannerBuffer_Settings appName)
        {
            ScannerBufferItem retVal = new ScannerBufferItem();
            retVal.BCType = BCType.GS1;

            switch (dataType)
            {
                case DataType.BATCHNR:
                    retVal.DataType = DataType.BATCHNR;

                    // The batch flags depend on the activity: OrderHelper for SummarySummary,
                    // PurhcaseHelper for Purchases.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBatch();
                        retVal.Visibility = OrderHelper.getServerSettingsBatch();
                    }
                    else if(appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBatch();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBatch();

                    }
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SERIALNR:
                    retVal.DataType = DataType.SERIALNR;


                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsSerial();
                        retVal.Visibility = OrderHelper.getServerSettingsSerial();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsSerial();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsSerial();

                    }
                    // Like the other builders, GS1 gives the serial field the hint "1" and an
                    // empty starting Value.
                    retVal.HintValue = "1";
                    retVal.Value = string.Empty;
                    break;

                case DataType.BESTBEFORE:
                    retVal.DataType = DataType.BESTBEFORE;

                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.Required = OrderHelper.getServerSettingsBestBefore();
                        retVal.Visibility = OrderHelper.getServerSettingsBestBefore();
                    }
                    else if (appName == Defs.Activity_Request_ScannerBuffer_Settings.Purchases)
                    {
                        retVal.Required = PurhcaseHelper.getServerSettingsBestBefore();
                        retVal.Visibility = PurhcaseHelper.getServerSettingsBestBefore();

                    }

                    retVal.HintValue = "yyyy-MM-dd";
                    retVal.Value = string.Empty;
                    break;

                case DataType.QUANTITY:
                    retVal.DataType = DataType.QUANTITY;
                    // QUANTITY is mandatory for GS1 too, which is why it is removed before the
                    // serial-only check in SetSerialValueToDefault.
                    retVal.Required = true;
                    retVal.Visibility = true;
                    retVal.HintValue = string.Empty;
                    retVal.Value = string.Empty;
                    break;

                case DataType.SSCC:

                    // SummarySummary may mark SSCC required and pre-fill it. Other activities keep
                    // it hidden, so it is never checked for them.
                    if (appName == Defs.Activity_Request_ScannerBuffer_Settings.SummarySummary)
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = OrderHelper.getServerSettingsSSCC();
                        retVal.Visibility = OrderHelper.getServerSettingsSSCC();
                        retVal.HintValue = string.Empty;
                        retVal.Value = OrderHelper.GetSSCC_Value_From_Settings();
                    }
                    else
                    {
                        retVal.DataType = DataType.SSCC;
                        retVal.Required = false;
                        retVal.Visibility = false;
                        retVal.HintValue = string.Empty;
                        retVal.Value = string.Empty;
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the default quantity text for a freshly built buffer. The result is "1" when
        /// serial is the only required field besides QUANTITY, and an empty string otherwise. It
        /// only reads Items and writes nothing, so newInstance assigns the result to QUANTITY.Value
        /// itself.
        /// </summary>
        public static string SetSerialValueToDefault(ScannerBuffer buffer)
        {
            var dic1 = buffer.Items;
            List<ScannerBufferItem> hasreq = new List<ScannerBufferItem>();



            // Collects items by their Required flag. Dictionary enumeration order does not matter,
            // because only the count and the single remaining entry are used.
            foreach (var item in dic1.Values)
            {
                if (item.Required)
                {
                    hasreq.Add(item);
                }
            }

            // With no required items, for example a buffer whose Items is empty, the method falls
            // through to the empty string.
            if (hasreq.Any())
            {
                // Every builder marks QUANTITY required, so it would always be counted if it were
                // not removed here. The match uses the item's DataType property, not the
                // dictionary key.
                hasreq.RemoveAll(x => x.DataType == DataType.QUANTITY);
                // Example: the required set SERIALNR, QUANTITY, BESTBEFORE shrinks to two entries,
                // so the result is empty. The set QUANTITY, BATCHNR shrinks to one entry, but it
                // is not serial, so the result is still empty.
                if (hasreq.Count == 1)
                {
                    // The count is exactly 1 at this point, so FirstOrDefault returns that item
                    // and cannot return null.
                    var x = hasreq.FirstOrDefault();
                    if ( x.DataType == DataType.SERIALNR)
                    {
                        return "1";
                    }

                }
            }

            return string.Empty;
        }



        /// <summary>
        /// Decides whether a buffer may be written. The global pick-list write mode selects which
        /// required items must have a Value that is neither null nor empty. The result is also true
        /// when nothing qualifies, or when the mode matches neither branch, because retVal starts
        /// true.
        /// </summary>
        public static bool ValidateBufferData(ScannerBuffer buffer)
        {
            var dic1 = buffer.Items;

            var retVal = true;
            List<ScannerBufferItem> hasreq = new List<ScannerBufferItem>();

            // Order-row mode checks every required item, whatever its DataType.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToOrderRows)
            {

                foreach (var item in buffer.Items)
                {
                    if (item.Value.Required)
                    {
                        hasreq.Add(item.Value);
                    }
                }

                foreach (var item in hasreq)
                {
                    // retVal && true keeps the current result, so one empty required value makes
                    // the result false and later filled values cannot restore it. Example:
                    // QUANTITY "3" with SERIALNR "" gives false.
                    if (!String.IsNullOrEmpty(item.Value))
                        retVal = retVal && true;
                    else
                        retVal = false;
                }
            }
            else if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
            {

                // Kolli-row mode checks only the required SSCC, QUANTITY and ITEM items, so a
                // required batch, serial or best-before may be empty here. newInstance never marks
                // ITEM required, so ITEM only counts if a caller sets its flag.
                foreach (var item in buffer.Items)
                {
                    if (item.Value.Required)
                    {
                        if (item.Key == DataType.SSCC || item.Key == DataType.QUANTITY || item.Key == DataType.ITEM)
                        {
                            hasreq.Add(item.Value);
                        }
                    }
                }

                foreach (var item in hasreq)
                {
                    // The same all-must-be-filled rule as order-row mode, applied to the narrower
                    // set of items.
                    if (!String.IsNullOrEmpty(item.Value))
                        retVal = retVal && true;
                    else
                        retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Applies the order-row rule of ValidateBufferData, that every required item needs a
        /// non-empty Value, without consulting the global write mode. Any exception raised while
        /// reading the buffer, such as from a null buffer or a null Items, is caught and yields
        /// false.
        /// </summary>
        public static bool ValidateScannerBuffer_Purchases(ScannerBuffer buffer)

        {
            try
            {
                var dic1 = buffer.Items;

                var retVal = true;
                List<ScannerBufferItem> hasreq = new List<ScannerBufferItem>();

                // Reads the Required flag that the builders set from PurhcaseHelper settings when
                // the buffer was made for Purchases.
                foreach (var item in buffer.Items)
                {
                    if (item.Value.Required)
                    {
                        hasreq.Add(item.Value);
                    }
                }

                foreach (var item in hasreq)
                {
                    // A single missing required value makes retVal false for the rest of the loop.
                    if (!String.IsNullOrEmpty(item.Value))
                        retVal = retVal && true;
                    else
                        retVal = false;
                }

                return retVal;
            }
            catch(Exception ex)
            {

            }
       
            return false;
        }
    }



    /// <summary>
    /// One field of a scan buffer: its DataType, the builder's barcode tag, whether it must be
    /// filled (Required) and shown (Visibility), an input hint and its value.
    /// </summary>
    public class ScannerBufferItem
    {
        public DataType DataType { get; set; }
        public BCType BCType { get; set; }
        public bool Required { get; set; }
        public bool Visibility { get; set; }
        /// <summary>
        /// In builder-made items this is "1" for serial, the date pattern for best-before, an empty
        /// string for other handled types, and null for types without a builder case.
        /// </summary>
        public object HintValue { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null, so the IsNullOrEmpty check in the validators
        /// treats an untouched item as missing.
        /// </summary>
        public string Value { get; set; } = string.Empty;
    }
}
