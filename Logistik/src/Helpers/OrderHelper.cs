/*
 * Static helpers that turn local order, picking and kolli models into request objects for two
 * services, LogistikService and OO4Service, and turn their responses back. They read shared state
 * from Globals.Instance and OOApplication.OOApplicationData.Instance, so server settings, OO4
 * settings and the active server must be loaded before most calls; several methods dereference
 * ServerSettings or SettingsOO4 without a null check. New orders get head defaults from OO4
 * settings through GetPrintMode, GetDefaultSendEmailMode and GetDefaultEmailAddress, and those
 * three throw on values they do not know. Scanned GS1 AI codes become quantities through the
 * server's unit mappings, with Get_GS1_Default_Quantity_By_Settings as the fallback. A picklist
 * report is built by ReportPicklistCreateFrom, which calls GetOrderLinesFromSubModules (grouping
 * rows with GetUniqueCombinationsForOrderLine and converting them with CreateFromSubModule) and
 * then ConvertKolliItemsToRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using Logistik.Models.OrderEntry.View;
using LogistikService;
using OO4Service;
using static LogistikService.ServiceClient;
using Order = Logistik.Models.OrderEntry.Order;
using OrderSubModule = Logistik.Models.OrderSubModule;
using static Logistik.Defs;
using LogtViews = Logistik.Models.OrderEntry.View;
using Android.App;
using Android.Graphics.Drawables;
using static Logistik.Controllers.ApplicationController;
using SE.DPAB.ScannerLib;
using System.Text.RegularExpressions;

namespace Logistik.Helpers
{
    /// <summary>
    /// Holds no instance state. Every method is static and works on the passed models plus the
    /// global singletons, so results depend on which settings are loaded at the time of the call.
    /// </summary>
    public class OrderHelper
    {
        /// <summary>
        /// Groups the discount kinds an order line can carry with the mapping from picker labels to
        /// those kinds.
        /// </summary>
        public class DiscountModel
        {
            /// <summary>
            /// Keep the member order. The ordinals 0 to 3 are compared with server integers in
            /// CalcRowTotal and GetRabatType, so reordering would change how stored rows are
            /// priced.
            /// </summary>
            public enum DiscountType
            {
                Percent,
                Currency,
                NewPrice,
                None
            }

            /// <summary>
            /// Maps the label shown in the discount picker to a discount type. The match is exact
            /// and case sensitive; an empty, null or unknown label gives None.
            /// </summary>
            public static DiscountType getDiscountTypeByString(string val)
            {
                switch (val)
                {
                    case "Rabatt(%)":
                        return DiscountType.Percent;
                    case "Rabatt(valuta)":
                        return DiscountType.Currency;
                    case "Nytt pris":
                        return DiscountType.NewPrice;
                    case "":
                        return DiscountType.None;
                    default:
                        return DiscountType.None;
                }
            }



        }


        #region "COPY ORDER BY STRATEGY"
        /// <summary>
        /// Copy_ClosedOrOpenOrder shares value 0 with NewCustomer, so a comparison or switch on the
        /// value cannot tell the two names apart.
        /// </summary>
        public enum CopyOrderMode
        {
            NewCustomer,
            SameCustomer,
            Copy_ClosedOrOpenOrder = NewCustomer
        }

        /// <summary>
        /// Carries the choices for copying an order: the mode, whether prices are kept, the
        /// customer to copy to and the source order view. It holds data only and has no logic.
        /// </summary>
        public class CopyOrder
        {
            public CopyOrderMode CopyOrderMode { get; set; }

            public bool CopyPrices { get; set; }

            public Customer CurrentCustomer { get; set; }

            public LogtViews.Order OrderToCopy { get; set; }

        }




        #endregion


        #region "OrderEntry" 


        /// <summary>
        /// Builds a new unsaved order for the given customer, prefilled with the current order
        /// template's articles at quantity 0. Rethrows after logging, so callers must handle
        /// failures.
        /// </summary>
        public static Order GeneraterOrderUsingStrategy(Customer customer)
        {
            // Any failure is logged and then rethrown with a bare throw, which keeps the original
            // stack trace for the caller.
            try
            {
                var isOrderGrouped = false;
                // Grouped mode comes from the global order mode. Any other mode gives an ungrouped
                // order.
                if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.GroupedMode)
                {
                    isOrderGrouped = true;
                }

                // Each DateTime.Now is read separately, so the delivery date and the two
                // timestamps can differ by a few ticks. The delivery date includes the time of
                // day.
                Order myorder = new Order
                                {
                                    CustomerName = customer.Name,
                                    CustomerNumber = customer.Nr,
                                    DeliveryDate = DateTime.Now,
                                    CreatedTimestamp = DateTime.Now,
                                    ModifiedTimestamp = DateTime.Now,
                                    IsGrouped = isOrderGrouped,
                                    OrderLines = new List<Order.OrderLine>(),
                                };



                // A new controller is created per call. The template id comes from the global
                // current template, cast to int.
                var orderEntryController = new OrderEntryController();
                // Every template line takes its currency from the current order customer, or from
                // the passed customer when none is set.
                foreach (var article in orderEntryController.GetTemplatearticles((int)Globals.Instance.CurrentOrderTemplate))
                {
                    // Lines start at quantity 0. GetLineSaveStateBasedOnQty marks such lines
                    // DoNotSaveToGalbemex, so template lines the user leaves untouched are dropped
                    // by CreateOrderRowsForSendingRequest.
                    myorder.OrderLines.Add(
                         new Order.OrderLine
                         {
                             ArtNr = article.artNr,
                             Description = article.Description,
                             QuantityOrdered = new decimal(0),
                             RowType = Defs.TypeOfRow.art,
                             Unit = article.Unit,
                             Price = article.Price,
                             GroupNr = article.GroupNr,
                             GroupName = article.GroupName,
                             Currency = (OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer ?? customer).Currency
                         });
                }

                // When a current order customer exists it replaces the passed customer, and the
                // head address, contact and e-mail defaults below all come from it.
                if (OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer != null)
                {
                    // The parameter is reassigned so that the e-mail defaults further down use
                    // this customer's address. CustomerName and CustomerNumber on the order were
                    // already set from the passed customer, so they can differ from
                    // orderHead.kundnr and kundnamn when the two customers differ.
                    customer = OOApplication.OOApplicationData.Instance.OrderData.CurrentOOCustomer;
                    // Billing address fields, then delivery, e-mail, phone, organisation number
                    // and reference, all copied as they are with no trimming or validation.
                    myorder.orderHead.kundnr = customer.Nr;
                    myorder.orderHead.kundnamn = customer.Name;
                    myorder.orderHead.adress = customer.Address;
                    myorder.orderHead.adress2 = customer.Address2;
                    myorder.orderHead.ort = customer.City;
                    myorder.orderHead.postnr = customer.ZipCode;
                    myorder.orderHead.landkod = customer.CountryCode;
                    myorder.orderHead.land = customer.Country;

                    myorder.orderHead.levnamn = customer.DeliveryName;
                    myorder.orderHead.levadress = customer.DeliveryAddress;
                    myorder.orderHead.levadress2 = customer.DeliveryAddress2;
                    myorder.orderHead.levort = customer.DeliveryCity;
                    myorder.orderHead.levpostnr = customer.DeliveryZipCode;
                    myorder.orderHead.levlandkod = customer.DeliveryCountryCode;
                    myorder.orderHead.levland = customer.DeliveryCountry;

                    myorder.orderHead.epost = customer.EmailAddress;

                    myorder.orderHead.telefon1 = customer.Telephone;
                    myorder.orderHead.telefon2 = customer.Telephone2;
                    myorder.orderHead.mobil = customer.MobileTelephone;
                    myorder.orderHead.fax = customer.Fax;

                    myorder.orderHead.orgNr = customer.OrgNr;

                    myorder.orderHead.erref = customer.Referens;
                    // A server-wide standard project takes precedence over the customer's own
                    // project; the customer project is used only when the standard one is empty.
                    if (!string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.SettingsOO4?.STANDARD_PROJECT))
                    {
                        myorder.orderHead.projekt = OOApplication.OOApplicationData.Instance.SettingsOO4.STANDARD_PROJECT;
                    }
                    else if (!string.IsNullOrEmpty(customer.Project))
                        myorder.orderHead.projekt = customer.Project;
                }


                // ADD HEADER SETTINGS
                if (OOApplication.OOApplicationData.Instance.SettingsOO4 == null)
                {
                    // Only a debug log entry. The method goes on and returns an order whose header
                    // document settings stay at their defaults.
                    Android.Util.Log.Debug("OO4", "OO4 settings is not loaded for some reason");
                }

                // SettingsOO4 is checked again here, so the null case only adds a log entry and
                // the header settings are skipped.
                if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null && OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
                {
                    // swSettings refers to the same settings object, so later reads of its fields
                    // see its current values.
                    var swSettings = OOApplication.OOApplicationData.Instance.SettingsOO4;

                    // Order acknowledgement defaults. The BCC and printer name are copied, the
                    // recipient comes from the default recipient mode, the send flag depends on
                    // the mode and on whether the customer has an e-mail address, and the print
                    // flag comes from the print mode. An unknown mode throws, and the outer catch
                    // rethrows it, so order creation fails.
                    myorder.orderHead.ordererkannande_bcc = swSettings.EmailOrderAckNewBCC;
                    myorder.orderHead.ordererkannande_epost_adress = GetDefaultEmailAddress(swSettings.EmailOrderAckNewDefaultRecipient, customer);
                    myorder.orderHead.ordererkannande_skicka_epost = GetDefaultSendEmailMode(swSettings.EmailOrderAckNewSendEmailFlag, customer.EmailAddress);
                    myorder.orderHead.ordererkannande_skrivare = swSettings.OrderAckNewDefaultPrinterName;
                    myorder.orderHead.ordererkannande_skriv_ut = GetPrintMode(swSettings.OrderAckNewPrintDefaultValue);

                    // Same five defaults for the dispatch note, read from the DispatchNote
                    // settings fields.
                    myorder.orderHead.foljesedel_bcc = swSettings.EmailDispatchNoteNewBCC;
                    myorder.orderHead.foljesedel_epost_adress = GetDefaultEmailAddress(swSettings.EmailDispatchNoteNewDefaultRecipient, customer);
                    myorder.orderHead.foljesedel_skicka_epost = GetDefaultSendEmailMode(swSettings.EmailDispatchNotekNewSendEmailFlag, customer.EmailAddress);
                    myorder.orderHead.foljesedel_skrivare = swSettings.DispatchNoteNewDefaultPrinterName;
                    myorder.orderHead.foljesedel_skriv_ut = GetPrintMode(swSettings.DispatchNoteNewPrintDefaultValue);

                    // Same five defaults for the picklist, read from the Picklist settings fields.
                    myorder.orderHead.plocklista_bcc = swSettings.EmailPicklistkNewBCC;
                    myorder.orderHead.plocklista_epost_adress = GetDefaultEmailAddress(swSettings.EmailPicklistNewDefaultRecipient, customer);
                    myorder.orderHead.plocklista_skicka_epost = GetDefaultSendEmailMode(swSettings.EmailPicklistNewSendEmailFlag, customer.EmailAddress);
                    myorder.orderHead.plocklista_skrivare = swSettings.PicklistNewDefualtPrinterName;

                    myorder.orderHead.plocklista_skriv_ut = GetPrintMode(swSettings.PicklistNewPrintDefaultValue);

                    // A document flag counts as set only for the server values 3 and 5; a missing
                    // flag is treated as 0 and therefore as not set.
                    var print = new[] { 3, 5 };
                    // Example: FLAG_PICKLIST_NEW 5 sets plocklista to true, 4 sets it to false,
                    // and null becomes 0 and also sets it to false.
                    myorder.orderHead.plocklista = print.Contains(swSettings.FLAG_PICKLIST_NEW ?? 0);
                    myorder.orderHead.foljesedel = print.Contains(swSettings.FLAG_TRANSIT_NOTE_NEW ?? 0);
                    myorder.orderHead.ordererkannande = print.Contains(swSettings.FLAG_ORDER_ACK_NEW ?? 0);
                    myorder.orderHead.extradokument = print.Contains(swSettings.FLAG_ORDER_EXTRA_DOC_NEW ?? 0);
                    myorder.orderHead.makulerad = print.Contains(swSettings.FLAG_CANCELLED_NEW ?? 0);
                    myorder.orderHead.levererad = print.Contains(swSettings.FLAG_DELIVERED_NEW ?? 0);
                    myorder.orderHead.ej_klar = print.Contains(swSettings.FLAG_NOT_DONE_NEW ?? 0);


                }


                // The returned order is not stored anywhere. The caller owns it and decides when
                // to save it.
                return myorder;
            }
            catch (Exception ex)
            {
                // Both order-building methods log under this same tag, so a log entry does not
                // show which of them failed.
                Android.Util.Log.Error("OrderHelper.CreateOrderAccordingToStrategy", ex.Message);
                throw;

            }
        }

        /// <summary>
        /// Builds an empty order whose head is filled straight from the passed customer, used when
        /// an order is copied to a new customer. No template lines are added and the customer
        /// reference is not copied.
        /// </summary>
        public static Order CopyOrder_ByUsingStrategy_NewCustomer(Customer customer)
        {
            // Unlike GeneraterOrderUsingStrategy, this method ignores CurrentOOCustomer and uses
            // the passed customer everywhere, including the e-mail defaults.
            try
            {
                var isOrderGrouped = false;
                if (Globals.Instance.OrderOnline_OrderMode == Defs.OrderOnlineOrderMode.GroupedMode)
                {
                    isOrderGrouped = true;
                }

                // OrderLines starts empty. The caller adds the copied lines.
                Order myorder = new Order
                {
                    CustomerName = customer.Name,
                    CustomerNumber = customer.Nr,
                    DeliveryDate = DateTime.Now,
                    CreatedTimestamp = DateTime.Now,
                    ModifiedTimestamp = DateTime.Now,
                    IsGrouped = isOrderGrouped,
                    OrderLines = new List<Order.OrderLine>(),
                };
                // The head is filled unconditionally from the passed customer, with the same field
                // mapping as the CurrentOOCustomer branch of GeneraterOrderUsingStrategy, except
                // for erref.
                myorder.orderHead.kundnr = customer.Nr;
                myorder.orderHead.kundnamn = customer.Name;
                myorder.orderHead.adress = customer.Address;
                myorder.orderHead.adress2 = customer.Address2;
                myorder.orderHead.ort = customer.City;
                myorder.orderHead.postnr = customer.ZipCode;
                myorder.orderHead.landkod = customer.CountryCode;
                myorder.orderHead.land = customer.Country;

                myorder.orderHead.levnamn = customer.DeliveryName;
                myorder.orderHead.levadress = customer.DeliveryAddress;
                myorder.orderHead.levadress2 = customer.DeliveryAddress2;
                myorder.orderHead.levort = customer.DeliveryCity;
                myorder.orderHead.levpostnr = customer.DeliveryZipCode;
                myorder.orderHead.levlandkod = customer.DeliveryCountryCode;
                myorder.orderHead.levland = customer.DeliveryCountry;

                myorder.orderHead.epost = customer.EmailAddress;

                myorder.orderHead.telefon1 = customer.Telephone;
                myorder.orderHead.telefon2 = customer.Telephone2;
                myorder.orderHead.mobil = customer.MobileTelephone;
                myorder.orderHead.fax = customer.Fax;

                myorder.orderHead.orgNr = customer.OrgNr;


                // Reads SettingsOO4 before the null check below; missing settings leave the
                // customer project in place.
                if (!string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.SettingsOO4?.STANDARD_PROJECT))
                {
                    myorder.orderHead.projekt = OOApplication.OOApplicationData.Instance.SettingsOO4.STANDARD_PROJECT;
                }
                else if (!string.IsNullOrEmpty(customer.Project))
                    myorder.orderHead.projekt = customer.Project;

                // ADD HEADER SETTINGS
                if (OOApplication.OOApplicationData.Instance.SettingsOO4 == null)
                {
                    // As in GeneraterOrderUsingStrategy, missing settings only add a debug entry
                    // and the header document settings are skipped.
                    Android.Util.Log.Debug("OO4", "OO4 settings is not loaded for some reason");
                }

                // This block matches the one in GeneraterOrderUsingStrategy line for line. A
                // change to the defaults in one must be made in the other, or new and copied
                // orders will differ.
                if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null && OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
                {
                    var swSettings = OOApplication.OOApplicationData.Instance.SettingsOO4;

                    myorder.orderHead.ordererkannande_bcc = swSettings.EmailOrderAckNewBCC;
                    myorder.orderHead.ordererkannande_epost_adress = GetDefaultEmailAddress(swSettings.EmailOrderAckNewDefaultRecipient, customer);
                    myorder.orderHead.ordererkannande_skicka_epost = GetDefaultSendEmailMode(swSettings.EmailOrderAckNewSendEmailFlag, customer.EmailAddress);
                    myorder.orderHead.ordererkannande_skrivare = swSettings.OrderAckNewDefaultPrinterName;
                    myorder.orderHead.ordererkannande_skriv_ut = GetPrintMode(swSettings.OrderAckNewPrintDefaultValue);

                    myorder.orderHead.foljesedel_bcc = swSettings.EmailDispatchNoteNewBCC;
                    myorder.orderHead.foljesedel_epost_adress = GetDefaultEmailAddress(swSettings.EmailDispatchNoteNewDefaultRecipient, customer);
                    myorder.orderHead.foljesedel_skicka_epost = GetDefaultSendEmailMode(swSettings.EmailDispatchNotekNewSendEmailFlag, customer.EmailAddress);
                    myorder.orderHead.foljesedel_skrivare = swSettings.DispatchNoteNewDefaultPrinterName;
                    myorder.orderHead.foljesedel_skriv_ut = GetPrintMode(swSettings.DispatchNoteNewPrintDefaultValue);

                    myorder.orderHead.plocklista_bcc = swSettings.EmailPicklistkNewBCC;
                    myorder.orderHead.plocklista_epost_adress = GetDefaultEmailAddress(swSettings.EmailPicklistNewDefaultRecipient, customer);
                    myorder.orderHead.plocklista_skicka_epost = GetDefaultSendEmailMode(swSettings.EmailPicklistNewSendEmailFlag, customer.EmailAddress);
                    myorder.orderHead.plocklista_skrivare = swSettings.PicklistNewDefualtPrinterName;

                    myorder.orderHead.plocklista_skriv_ut = GetPrintMode(swSettings.PicklistNewPrintDefaultValue);

                    // Same rule as for new orders: only the server values 3 and 5 turn a document
                    // flag on.
                    var print = new[] { 3, 5 };
                    myorder.orderHead.plocklista = print.Contains(swSettings.FLAG_PICKLIST_NEW ?? 0);
                    myorder.orderHead.foljesedel = print.Contains(swSettings.FLAG_TRANSIT_NOTE_NEW ?? 0);
                    myorder.orderHead.ordererkannande = print.Contains(swSettings.FLAG_ORDER_ACK_NEW ?? 0);
                    myorder.orderHead.extradokument = print.Contains(swSettings.FLAG_ORDER_EXTRA_DOC_NEW ?? 0);
                    myorder.orderHead.makulerad = print.Contains(swSettings.FLAG_CANCELLED_NEW ?? 0);
                    myorder.orderHead.levererad = print.Contains(swSettings.FLAG_DELIVERED_NEW ?? 0);
                    myorder.orderHead.ej_klar = print.Contains(swSettings.FLAG_NOT_DONE_NEW ?? 0);
                }


                return myorder;
            }
            catch (Exception ex)
            {
                // The exception is rethrown after logging. The caller must catch it or the copy is
                // aborted.
                Android.Util.Log.Error("OrderHelper.CreateOrderAccordingToStrategy", ex.Message);
                throw;

            }
        }
        #endregion

        #region "OrderPicking"


        /// <summary>
        /// True only when server settings are loaded and batch numbers are enabled; missing
        /// settings mean disabled.
        /// </summary>
        internal static bool getServerSettingsBatch()
        {
            // Globals.Instance.ServerGeneralSettings itself must be non-null. Only ServerSettings
            // inside it is checked.
            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Same rule as getServerSettingsBatch, for serial numbers: true only when settings are
        /// loaded and orderserienrenabled is Enabled.
        /// </summary>
        internal static bool getServerSettingsSerial()
        {
            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderserienrenabled == TGenericFeatureMode.Enabled)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Same rule for best-before dates, read from orderbastforeenabled. Any mode other than
        /// Enabled, and missing settings, give false.
        /// </summary>
        internal static bool getServerSettingsBestBefore()
        {
            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// SSCC handling is tied to writing to kolli rows, not to a server flag.
        /// </summary>
        internal static bool getServerSettingsSSCC()
        {
            // True only for WriteToKolliRows. Every other write mode gives false.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Get Decimal Value
        /// </summary>
        /// <returns></returns>
        internal static decimal? GetQuantity_Settings_IncreaseMode()
        {
            // Start quantity for an increase after a scan. WithOne gives 1, WithQuantity gives the
            // server quantity, and WithZero and WitharticleQuantity give null, which leaves the
            // choice to the caller. SettingsOO4 must be loaded or this throws.
            var increaseNr = 1;
            decimal? qty = null;
            switch (OOApplication.OOApplicationData.Instance.SettingsOO4.increaseScanningMethod)
            {
                case IncreaseScanningMethod.WithZero:
                    qty = null;
                    break;
                case IncreaseScanningMethod.WithOne:
                    qty = increaseNr;
                    break;
                case IncreaseScanningMethod.WithQuantity:
                    qty = OOApplication.OOApplicationData.Instance.SettingsOO4.quantityToIncreaseFromServer;
                    break;
                case IncreaseScanningMethod.WitharticleQuantity:
                    qty = null;
                    break;
            }
            return qty;
        }

        /// <summary>
        /// Used by both send to server or update in batch after scan
        /// </summary>
        /// <param name="aicodes"></param>
        /// <param name="scannedarticle"></param>
        /// <returns></returns>
        internal static decimal? SetQuantity_By_Settings_OrderOnline(AiCode aicodes, object scannedarticle)
        {
            // Without AI codes the result is 0, not null. With AI codes it is whatever the unit
            // lookup finds, which can be null when the scan lacks the matching field.
            decimal? defaultValue = 0;
            if (aicodes != null)
            {
                defaultValue = Get_GS1_Quantity_OrderOnline(aicodes, scannedarticle);
            }

            return defaultValue;

        }


        /// <summary>
        /// Chooses the GS1 field by the article's unit group: weight from net weight, piece and
        /// time units from item count, area units from length, volume units from net volume. The
        /// product must expose a Unit property with a non-null value, otherwise this throws. Weight
        /// units are compared ignoring case; the other lists are checked against the lower-cased
        /// unit, so they must hold lower-case entries.
        /// </summary>
        private static decimal? Get_GS1_Quantity_OrderOnline(AiCode aicodes, object currentProduct)
        {
            decimal? defaultValue = null;
            string unit = string.Empty;


            // Reflection is used because the product type is unknown here. A missing Unit property
            // or a null Unit value throws, and there is no catch in this method.
            unit = currentProduct.GetType().GetProperty("Unit").GetValue(currentProduct).ToString(); ;


            // The branches are checked in this order and the first match wins, so a unit listed in
            // two groups is handled by the earlier one.
            if (Defs.weightUnits.Contains(unit, StringComparer.OrdinalIgnoreCase))
            {
                if (aicodes.GetNetWeight() != null)
                {
                    defaultValue = aicodes.GetNetWeight();
                }
            }
            else if (Defs.peaceUnits.Contains(unit.ToLower()))
            {
                // An item count of 0 or below leaves the result null, so the caller gets no
                // quantity instead of 0.
                if (aicodes.ItemCount > 0)
                {
                    defaultValue = Convert.ToDecimal(aicodes.ItemCount);
                }
            }
            else if (Defs.areaUnits.Contains(unit.ToLower()))
            {
                // The presence check is made on the raw LengthMeters string, and GetLengthMeters
                // converts it.
                if (!string.IsNullOrEmpty(aicodes.LengthMeters))
                {
                    defaultValue = aicodes.GetLengthMeters();
                }
            }
            else if (Defs.timeUnits.Contains(unit.ToLower()))
            {
                if (aicodes.ItemCount > 0)
                {
                    defaultValue = Convert.ToDecimal(aicodes.ItemCount);
                }
            }
            else if (Defs.volumeUnits.Contains(unit.ToLower()))
            {
                if (!string.IsNullOrEmpty(aicodes.NetVolumeM3))
                {
                    // The culture-invariant conversion keeps the result from depending on the
                    // device's decimal separator.
                    defaultValue = SVCultureInvaraint.ConvertToDecimalCultureInfo(aicodes.NetVolumeM3);
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// This is the GS1
        /// Used by both send to server or update in batch after scan
        /// </summary>
        /// <param name="aicodes"></param>
        /// <param name="currentProduct"></param>
        /// <returns></returns>
        internal static decimal? Set_GS1_Quantity_By_Settings(AiCode aicodes, object currentProduct)
        {
            // The outcome depends on the server's mapped field. With unit, the article's unit is
            // looked up in the mappings and falls back to the default field when no mapping
            // matches. With any other field except none, the default field is used directly. With
            // none, or without server settings, the result is null.
            var oneValue = 1;
            decimal? defaultValue = null;
            try
            {
                string unit = string.Empty;


                // Inside the try, unlike Get_GS1_Quantity_OrderOnline, so a missing or null Unit
                // gives a null quantity instead of an exception.
                unit = currentProduct.GetType().GetProperty("Unit").GetValue(currentProduct).ToString();


                if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
                {
                    if (Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.mappedrowfield == TAiMappableFields.unit)
                    {
                        // Matches the mapping whose value equals the unit ignoring case; with
                        // duplicate mappings the first one wins.
                        var mappingSettings = Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.mappings.Where(x => x.value.ToUpper() == (unit ?? string.Empty).ToUpper()).FirstOrDefault();
                        if (mappingSettings != null)
                        {

                            // Every field except none and one falls back to the server's default
                            // field when the scan lacks that value. Example: a mapping to weight
                            // with no net weight in the scan, and defaultvaluefield one, gives 1.
                            switch (mappingSettings.field)
                            {
                                case TAiCodeField.none:
                                    defaultValue = null;
                                    break;
                                case TAiCodeField.one:
                                    defaultValue = oneValue;
                                    break;
                                case TAiCodeField.quantity:
                                    // An item count of 0 counts as missing and goes to the
                                    // fallback.
                                    if (aicodes.ItemCount > 0)
                                    {
                                        defaultValue = Convert.ToDecimal(aicodes.ItemCount);
                                    }
                                    else
                                    {
                                        defaultValue = Get_GS1_Default_Quantity_By_Settings(Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.defaultvaluefield, aicodes);
                                    }
                                    break;
                                case TAiCodeField.volume:
                                    if (!string.IsNullOrEmpty(aicodes.NetVolumeM3))
                                    {
                                        defaultValue = SVCultureInvaraint.ConvertToDecimalCultureInfo(aicodes.NetVolumeM3);
                                    }
                                    else
                                    {
                                        defaultValue = Get_GS1_Default_Quantity_By_Settings(Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.defaultvaluefield, aicodes);
                                    }
                                    break;
                                case TAiCodeField.weight:
                                    if (aicodes.GetNetWeight() != null)
                                    {
                                        defaultValue = aicodes.GetNetWeight();
                                    }
                                    else
                                    {
                                        defaultValue = Get_GS1_Default_Quantity_By_Settings(Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.defaultvaluefield, aicodes);
                                    }
                                    break;
                                case TAiCodeField.length:
                                    if (!string.IsNullOrEmpty(aicodes.LengthMeters))
                                    {
                                        defaultValue = aicodes.GetLengthMeters();
                                    }
                                    else
                                    {
                                        defaultValue = Get_GS1_Default_Quantity_By_Settings(Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.defaultvaluefield, aicodes);
                                    }
                                    break;

                            }
                        }
                        else
                        {
                            //mapping not found so the rules of fallback is applied
                            defaultValue = Get_GS1_Default_Quantity_By_Settings(Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.defaultvaluefield, aicodes);
                        }

                    }
                    else if (Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.mappedrowfield != TAiMappableFields.none)
                    {
                        // The mapped field is neither unit nor none, so unit mappings are not
                        // consulted and the default field decides.
                        defaultValue = Get_GS1_Default_Quantity_By_Settings(Globals.Instance.ServerGeneralSettings.ServerSettings.aicode_properties.defaultvaluefield, aicodes);
                    }
                }

            }
            catch (Exception)
            {
            }

            // An exception anywhere above is swallowed by the empty catch and leads here,
            // returning the value reached before the failure, which is usually null.
            return defaultValue;
        }

        /// <summary>
        /// Shows the ordered quantity only when the server says Always; every other mode shows the
        /// delivered quantity. ServerSettings must be loaded.
        /// </summary>
        internal static double GetCorrectQuantityFromSettings(GetSinglePicklistResponseItem item)
        {
            // ServerSettings and order_settings are dereferenced directly, so calling this before
            // settings load throws. A null quantity converts to 0.
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayOrderedAmount == TDisplayOrderedAmountModes.Always)
            {
                return Convert.ToDouble(item.QuantityOrdered);
            }
            else
            {
                return Convert.ToDouble(item.QuantityDelivered);
            }
        }

        /// <summary>
        /// Builds one kolli row per order line; a null ordered quantity becomes 0.
        /// </summary>
        internal static List<Logistik.Models.KolliRowModel> ConverToKolliRows(List<LogtViews.Order.OrderLine> myOrderLines)
        {
            // The list and the initial model are created before the loop. A null input list throws
            // at the foreach.
            List<Logistik.Models.KolliRowModel> kolliRows = new List<Logistik.Models.KolliRowModel>();
            Logistik.Models.KolliRowModel kolliRow = new Logistik.Models.KolliRowModel();

            foreach (var line in myOrderLines)
            {
                // A fresh model is created for each line. Reusing one instance would make every
                // list entry point to the same object.
                kolliRow = new Logistik.Models.KolliRowModel();
                kolliRow.Articlename = line.Description;
                kolliRow.Articlenr = line.ArtNr;
                kolliRow.KolliNr = line.KolliNr;
                kolliRow.OrderId = line.OrderId;
                kolliRow.Quantity = line.QuantityOrdered ?? 0;
                kolliRow.Weight = line.Weight;
                kolliRow.GalbemexRowNumber = line.GalbemexRowNumber;
                kolliRow.isSelected = line.isSelected;
                kolliRows.Add(kolliRow);
            }

            return kolliRows;
        }

        /// <summary>
        /// "1" tells later steps that a kolli SSCC is generated automatically; an empty string
        /// means it must come from AI codes or manual entry. Unknown modes also give empty.
        /// </summary>
        internal static string GetSSCC_Value_From_Settings()
        {
            try
            {
                // Read inside a try, so a failure reading the global gives an empty string, the
                // same as the manual mode.
                switch (Globals.Instance.Picklist_Kolli_SSCCMode)
                {
                    case Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC:
                        return "1";
                    case Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually:
                        return string.Empty;
                }
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Fallback quantity from the server's default field. Quantity needs an item count above 0;
        /// unlike the other fields, volume is converted without an empty check.
        /// </summary>
        private static decimal? Get_GS1_Default_Quantity_By_Settings(TAiCodeField defaultvaluefield, AiCode aicodes)
        {
            var oneValue = 1;
            decimal? defaultValue = null;

            // The TAiCodeField value passed in is the server's configured default field, not the
            // mapped field. None and unknown values give null.
            switch (defaultvaluefield)
            {
                case TAiCodeField.none:
                    defaultValue = null;
                    break;
                case TAiCodeField.one:
                    defaultValue = oneValue;
                    break;
                // An item count of 0 or below leaves null, the same as in
                // Set_GS1_Quantity_By_Settings.
                case TAiCodeField.quantity:
                    if (aicodes.ItemCount > 0)
                    {
                        defaultValue = Convert.ToDecimal(aicodes.ItemCount);
                    }
                    break;
                case TAiCodeField.volume:
                    defaultValue = SVCultureInvaraint.ConvertToDecimalCultureInfo(aicodes.NetVolumeM3);
                    break;
                case TAiCodeField.weight:
                    if (aicodes.GetNetWeight() != null)
                    {
                        defaultValue = aicodes.GetNetWeight();
                    }
                    break;
                case TAiCodeField.length:
                    if (!string.IsNullOrEmpty(aicodes.LengthMeters))
                    {
                        defaultValue = aicodes.GetLengthMeters();
                    }
                    break;
            }

            return defaultValue;
        }

        /// <summary>
        /// Start value for the picking quantity dialog as text, formatted with the article's
        /// decimals. Returns empty when server settings are missing or on any error.
        /// </summary>
        public static string Get_SimpleCodes_Quantity_By_Settings_OrderPicking(OrderLineModel model)
        {
            // The quantity stays empty unless ServerSettings is loaded and the switch assigns a
            // value.
            string quantity = string.Empty;
            try
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
                {
                    switch (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DeliveredQuantityMode)
                    {
                        case TOrderDetailQtyModes.LeaveEmpty:
                            quantity = string.Empty;
                            break;
                        case TOrderDetailQtyModes.DelQtyFromOrdered:
                            // Ordered and delivered originals are formatted with the article's
                            // number of decimals from UnitHelper, so an article with 2 decimals
                            // and quantity 5 shows two digits after the separator.
                            quantity = SVCultureInvaraint.ToString_With_Predefinied_Decimals(model.QtyOrderedOriginal, UnitHelper.NrOfDecimalsFromArticle(model));
                            break;
                        case TOrderDetailQtyModes.DelQtyFromOrder:
                            quantity = SVCultureInvaraint.ToString_With_Predefinied_Decimals(model.QtyDeliveredOriginal, UnitHelper.NrOfDecimalsFromArticle(model));
                            break;
                        case TOrderDetailQtyModes.DelQtyFixedValue:
                            // The fixed value is the server's string as is, with no decimal
                            // formatting for the article.
                            quantity = Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DialogStartValue;
                            break;
                        default:
                            // Any mode not listed also uses the server's fixed start value.
                            quantity = Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DialogStartValue;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("GetQtySimpleCodePicklist", ex.Message);
            }

            return quantity;
        }

        public static OO4Service.CreateOrderRequest CreateOrderHeadForRequest(Order.OrderHead orderHead)
        {
            // A null head gives a request with only default values instead of an exception.
            OO4Service.CreateOrderRequest request = new OO4Service.CreateOrderRequest();
            if (orderHead != null)
            {
                request.Address = orderHead.adress;
                request.Address2 = orderHead.adress2;
                request.LocalRemark = orderHead.anteckning;
                request.PaymentTerms = orderHead.betalvillkor;
                request.Not_Done = orderHead.ej_klar;
                request.EmailAddress = orderHead.epost;
                request.YourElectronicReference = orderHead.erelektronisk_referenskod;
                request.YourReferens = orderHead.erref;
                request.YourOrderNr = orderHead.ertordernr;
                request.ExtraDocument = orderHead.extradokument;
                request.Invoiced = orderHead.fakturerad;
                request.Fax = orderHead.fax;
                request.DeliveryNote = orderHead.foljesedel;
                request.Country = orderHead.land;
                request.CountryCode = orderHead.landkod;
                request.DeliveryAddress = orderHead.levadress;
                request.DeliveryAddress2 = orderHead.levadress2;
                // Fields are copied without conversion. levdatum goes to DeliveryDate as it is.
                request.DeliveryDate = orderHead.levdatum;
                request.DeliveryWay = orderHead.leveransvillkor;
                request.WayOfDelivery = orderHead.leveranssatt;
                request.Delivered = orderHead.levererad;
                request.DeliveryCountry = orderHead.levland;
                request.DeliveryCountryCode = orderHead.levlandkod;
                request.DeliveryName = orderHead.levnamn;
                request.DeliveryCity = orderHead.levort;
                request.DeliveryZipCode = orderHead.levpostnr;
                // DeliveryWay is set twice; levsatt overwrites the leveransvillkor value assigned
                // above.
                request.DeliveryWay = orderHead.levsatt;
                request.CustomerNr = orderHead.kundnr;
                request.Cancelled = orderHead.makulerad;
                request.OrderAck = orderHead.ordererkannande;
                // A head without an order number sends 0 as the document number.
                request.DocumentNumber = orderHead.ordernr ?? 0;
                request.City = orderHead.ort;
                request.Picklist = orderHead.plocklista;
                request.ZipCode = orderHead.postnr;
                request.Project = orderHead.projekt;
                request.Rating = orderHead.rating;
                request.ProfitCentre = orderHead.resultatenhet;
                request.Seller = orderHead.saljare_kod;
                request.OurReferens = orderHead.varref;
            }

            return request;
        }



        internal static double GetCorrectQuantityFromSettings(TLogOrderrad item)
        {
            // Same rule as the overload above, applied to a TLogOrderrad with its qtyordered and
            // qtydelivered fields.
            if (Globals.Instance.ServerGeneralSettings.ServerSettings.order_settings.DisplayOrderedAmount == TDisplayOrderedAmountModes.Always)
            {
                return Convert.ToDouble(item.qtyordered);
            }
            else
            {
                return Convert.ToDouble(item.qtydelivered);
            }
        }

        /// <summary>
        /// Every section of the response and the three ORDER_ENTRY values must be present; a null
        /// section or a missing .Value throws.
        /// </summary>
        internal static SettingsModel CreateSettingsModelFromResponse(OO4Service.GetSettingsResponse response)
        {
            // The document flags for every document type are read from the Picklist section of the
            // response. REQUIRE_LOGON null becomes 0. USERS_MAP_TO_SALESMAN_DEF is filled from
            // USERS_MAP_TO_SELLER_DEF. The three ORDER_ENTRY values go through
            // GetOrderEntry_Increase_Method and GetOrderEntry_Dialog_Scanner_Mode, which fall back
            // to WithOne and Always for unknown codes.
            return new SettingsModel
            {
                OrderAckExistingAllowChangePrinter = response.OrderAck.OrderAckExistingAllowChangePrinter,
                OrderAckExistingAllowPrint = response.OrderAck.OrderAckExistingAllowPrint,
                OrderAckExistingDefaultPrinterName = response.OrderAck.OrderAckExistingDefaultPrinterName,
                OrderAckExistingPrintDefaultValue = response.OrderAck.OrderAckExistingPrintDefaultValue,
                PicklistExistingAllowChangePrinter = response.Picklist.PicklistExistingAllowChangePrinter,
                PicklistExistingAllowPrint = response.Picklist.PicklistExistingAllowPrint,
                PicklistExistingDefaultPrinterName = response.Picklist.PicklistExistingDefaultPrinterName,
                PicklistExistingPrinterDefaultValue = response.Picklist.PicklistExistingPrinterDefaultValue,
                DispatchNoteExistingAllowChangePrinter = response.DispatchNote.DispatchNoteExistingAllowChangePrinter,
                DispatchNoteExistingAllowPrint = response.DispatchNote.DispatchNoteExistingAllowPrint,
                DispatchNoteExistingDefaultPrinterName = response.DispatchNote.DispatchNoteExistingDefaultPrinterName,
                DispatchNoteExistingPrintDefaultValue = response.DispatchNote.DispatchNoteExistingPrintDefaultValue,

                OrderAckNewAllowChangePrinter = response.OrderAck.OrderAckNewAllowChangePrinter,
                OrderAckNewAllowPrint = response.OrderAck.OrderAckNewAllowPrint,
                OrderAckNewDefaultPrinterName = response.OrderAck.OrderAckNewDefaultPrinterName,
                OrderAckNewPrintDefaultValue = response.OrderAck.OrderAckNewPrintDefaultValue,
                PicklistNewAllowChangePrinter = response.Picklist.PicklistNewAllowChangePrinter,
                PicklistNewAllowPrint = response.Picklist.PicklistNewAllowPrint,
                PicklistNewDefualtPrinterName = response.Picklist.PicklistNewDefualtPrinterName,
                PicklistNewPrintDefaultValue = response.Picklist.PicklistNewPrintDefaultValue,
                DispatchNoteNewAllowChangePrinter = response.DispatchNote.DispatchNoteNewAllowChangePrinter,
                DispatchNoteNewAllowPrint = response.DispatchNote.DispatchNoteNewAllowPrint,
                DispatchNoteNewDefaultPrinterName = response.DispatchNote.DispatchNoteNewDefaultPrinterName,
                DispatchNoteNewPrintDefaultValue = response.DispatchNote.DispatchNoteNewPrintDefaultValue,

                EmailOrderAckExistingBCC = response.OrderAck.EmailOrderAckExistingBCC,
                EmailOrderAckExistingDefaultRecipient = response.OrderAck.EmailOrderAckExistingDefaultRecipient,
                EmailOrderAckExistingIncludeUserEmailBCC = response.OrderAck.EmailOrderAckExistingIncludeUserEmailBCC,
                EmailOrderAckExistingOnDontSendMailEmailEmpty = response.OrderAck.EmailOrderAckExistingOnDontSendMailEmailEmpty,
                EmailOrderAckExistingOnDontSendMailEmailNotEmpty = response.OrderAck.EmailOrderAckExistingOnDontSendMailEmailNotEmpty,
                EmailOrderAckExistingOnSendMailEmailEmpty = response.OrderAck.EmailOrderAckExistingOnSendMailEmailEmpty,
                EmailOrderAckExistingOnSendMailEmailEmptyHasBccSendAnyway = response.OrderAck.EmailOrderAckExistingOnSendMailEmailEmptyHasBccSendAnyway,
                EmailOrderAckExistingSendEmailFlag = response.OrderAck.EmailOrderAckExistingSendEmailFlag,

                EmailPicklistkExistingBCC = response.Picklist.EmailPicklistkExistingBCC,
                EmailPicklistExistingDefaultRecipient = response.Picklist.EmailPicklistExistingDefaultRecipient,
                EmailPicklistExistingIncludeUserEmailBCC = response.Picklist.EmailPicklistExistingIncludeUserEmailBCC,
                EmailPicklistExistingOnDontSendMailEmailEmpty = response.Picklist.EmailPicklistExistingOnDontSendMailEmailEmpty,
                EmailPicklistExistingOnDontSendMailEmailNotEmpty = response.Picklist.EmailPicklistExistingOnDontSendMailEmailNotEmpty,
                EmailPicklistExistingOnSendMailEmailEmpty = response.Picklist.EmailPicklistExistingOnSendMailEmailEmpty,
                EmailPicklistExistingOnSendMailEmailEmptyHasBccSendAnyway = response.Picklist.EmailPicklistExistingOnSendMailEmailEmptyHasBccSendAnyway,
                EmailPicklistExistingSendEmailFlag = response.Picklist.EmailPicklistExistingSendEmailFlag,

                EmailDispatchNoteExistingBCC = response.DispatchNote.EmailDispatchNoteExistingBCC,
                EmailDispatchNoteExistingDefaultRecipient = response.DispatchNote.EmailDispatchNoteExistingDefaultRecipient,
                EmailDispatchNotekExistingIncludeUserEmailBCC = response.DispatchNote.EmailDispatchNotekExistingIncludeUserEmailBCC,
                EmailDispatchNoteExistingOnDontSendMailEmailEmpty = response.DispatchNote.EmailDispatchNoteExistingOnDontSendMailEmailEmpty,
                EmailDispatchNoteExistingOnDontSendMailEmailNotEmpty = response.DispatchNote.EmailDispatchNoteExistingOnDontSendMailEmailNotEmpty,
                EmailDispatchNoteExistingOnSendMailEmailEmpty = response.DispatchNote.EmailDispatchNoteExistingOnSendMailEmailEmpty,
                EmailDispatchNoteExistingOnSendMailEmailEmptyHasBccSendAnyway = response.DispatchNote.EmailDispatchNoteExistingOnSendMailEmailEmptyHasBccSendAnyway,
                EmailDispatchNotekExistingSendEmailFlag = response.DispatchNote.EmailDispatchNotekExistingSendEmailFlag,

                EmailOrderAckNewBCC = response.OrderAck.EmailOrderAckNewBCC,
                EmailOrderAckNewDefaultRecipient = response.OrderAck.EmailOrderAckNewDefaultRecipient,
                EmailOrderAckNewIncludeUserEmailBCC = response.OrderAck.EmailOrderAckNewIncludeUserEmailBCC,
                EmailOrderAckNewOnDontSendMailEmailEmpty = response.OrderAck.EmailOrderAckNewOnDontSendMailEmailEmpty,
                EmailOrderAckNewOnDontSendMailEmailNotEmpty = response.OrderAck.EmailOrderAckNewOnDontSendMailEmailNotEmpty,
                EmailOrderAckNewOnSendMailEmailEmpty = response.OrderAck.EmailOrderAckNewOnSendMailEmailEmpty,
                EmailOrderAckNewOnSendMailEmailEmptyHasBccSendAnyway = response.OrderAck.EmailOrderAckNewOnSendMailEmailEmptyHasBccSendAnyway,
                EmailOrderAckNewSendEmailFlag = response.OrderAck.EmailOrderAckNewSendEmailFlag,

                EmailPicklistkNewBCC = response.Picklist.EmailPicklistkNewBCC,
                EmailPicklistNewDefaultRecipient = response.Picklist.EmailPicklistNewDefaultRecipient,
                EmailPicklistNewIncludeUserEmailBCC = response.Picklist.EmailPicklistNewIncludeUserEmailBCC,
                EmailPicklistNewOnDontSendMailEmailEmpty = response.Picklist.EmailPicklistNewOnDontSendMailEmailEmpty,
                EmailPicklistNewOnDontSendMailEmailNotEmpty = response.Picklist.EmailPicklistNewOnDontSendMailEmailNotEmpty,
                EmailPicklistNewOnSendMailEmailEmpty = response.Picklist.EmailPicklistNewOnSendMailEmailEmpty,
                EmailPicklistNewOnSendMailEmailEmptyHasBccSendAnyway = response.Picklist.EmailPicklistNewOnSendMailEmailEmptyHasBccSendAnyway,
                EmailPicklistNewSendEmailFlag = response.Picklist.EmailPicklistNewSendEmailFlag,

                EmailDispatchNoteNewBCC = response.DispatchNote.EmailDispatchNoteNewBCC,
                EmailDispatchNoteNewDefaultRecipient = response.DispatchNote.EmailDispatchNoteNewDefaultRecipient,
                EmailDispatchNotekNewIncludeUserEmailBCC = response.DispatchNote.EmailDispatchNotekNewIncludeUserEmailBCC,
                EmailDispatchNoteNewOnDontSendMailEmailEmpty = response.DispatchNote.EmailDispatchNoteNewOnDontSendMailEmailEmpty,
                EmailDispatchNoteNewOnDontSendMailEmailNotEmpty = response.DispatchNote.EmailDispatchNoteNewOnDontSendMailEmailNotEmpty,
                EmailDispatchNoteNewOnSendMailEmailEmpty = response.DispatchNote.EmailDispatchNoteNewOnSendMailEmailEmpty,
                EmailDispatchNoteNewOnSendMailEmailEmptyHasBccSendAnyway = response.DispatchNote.EmailDispatchNoteNewOnSendMailEmailEmptyHasBccSendAnyway,
                EmailDispatchNotekNewSendEmailFlag = response.DispatchNote.EmailDispatchNotekNewSendEmailFlag,


                FLAG_NOT_DONE_NEW = response.Picklist.FLAG_NOT_DONE_NEW,
                FLAG_NOT_DONE = response.Picklist.FLAG_NOT_DONE,
                FLAG_DELIVERED_NEW = response.Picklist.FLAG_DELIVERED_NEW,
                FLAG_DELIVERED = response.Picklist.FLAG_DELIVERED,
                FLAG_CANCELLED_NEW = response.Picklist.FLAG_CANCELLED_NEW,
                FLAG_CANCELLED = response.Picklist.FLAG_CANCELLED,
                FLAG_ORDER_ACK_NEW = response.Picklist.FLAG_ORDER_ACK_NEW,
                FLAG_ORDER_ACK = response.Picklist.FLAG_ORDER_ACK,
                FLAG_ORDER_EXTRA_DOC_NEW = response.Picklist.FLAG_ORDER_EXTRA_DOC_NEW,
                FLAG_ORDER_EXTRA_DOC = response.Picklist.FLAG_ORDER_EXTRA_DOC,
                FLAG_PICKLIST_NEW = response.Picklist.FLAG_PICKLIST_NEW,
                FLAG_PICKLIST = response.Picklist.FLAG_PICKLIST,
                FLAG_TRANSIT_NOTE_NEW = response.Picklist.FLAG_TRANSIT_NOTE_NEW,
                FLAG_TRANSIT_NOTE = response.Picklist.FLAG_TRANSIT_NOTE,
                REQUIRE_LOGON = Convert.ToInt32(response.Picklist.REQUIRE_LOGON ?? 0),

                FORCE_DELIVERED_QTY = response.Order.ForceUseDeliveredQuantity,
                SEARCH_ARTICLE_BOOKINGS = response.Order.Use_Article_Bookings_In_Search,
                ORDER_DUPLICATE_ARTICLE_MODE = response.Order.Order_Duplicate_Article_Mode,

                quantityToIncreaseFromServer = (decimal)response.Picklist.ORDER_ENTRY_QTY_TO_INCREASE.Value,
                increaseScanningMethod = GetOrderEntry_Increase_Method(response.Picklist.ORDER_ENTRY_INCREASE_MODE.Value),
                showScanningDialog = GetOrderEntry_Dialog_Scanner_Mode(response.Picklist.ORDER_ENTRY_DIALOG_ON_SCANNER.Value),

                Printers = response.KnownPrinters,

                STANDARD_PROJECT = response.Order.Standard_Project,

                USERS_MAP_TO_OUR_REFERENCE = response.User.USERS_MAP_TO_OUR_REFERENCE,
                USERS_MAP_TO_SALESMAN = response.User.USERS_MAP_TO_SALESMAN,
                USERS_MAP_TO_OUR_REFERENCE_DEF = response.User.USERS_MAP_TO_OUR_REFERENCE_DEF,
                USERS_MAP_TO_SALESMAN_DEF = response.User.USERS_MAP_TO_SELLER_DEF

            };
        }


        /// <summary>
        /// Errors are swallowed, so the array holds only the rows converted before the failure.
        /// </summary>
        internal static LogistikService.ReportBackDeliveryRequestItem[] ConvertOrderModelToRequest(List<OrderLineModel> orderRows)
        {
            // Rows are converted in list order. A null list throws inside the try, which returns
            // an empty array.
            var response = new List<LogistikService.ReportBackDeliveryRequestItem>();

            try
            {

                foreach (var item in orderRows)
                {
                    var newData = new LogistikService.ReportBackDeliveryRequestItem
                    {
                        ArticleNo = item.ProductNo,
                        RowNo = item.OrderLineNo,
                        QuantityDelivered = Convert.ToDouble(item.QtyDeliveredOriginal),
                        QuantityOrdered = Convert.ToDouble(item.QtyOrderedOriginal),
                    };

                    response.Add(newData);
                }
            }
            catch (Exception ex)
            {
            }

            return response.ToArray();
        }

        /// <summary>
        /// Turns order lines into create-order rows. Article lines are sent only when their save
        /// state is SaveToGalbemex or DecideForMe; non-article lines are always sent as text rows.
        /// </summary>
        public static List<CreateOrderRequestRows> CreateOrderRowsForSendingRequest(List<Order.OrderLine> orderLines)
        {
            // Rows come out in the same order as the input lines, with any skipped lines left out.
            List<CreateOrderRequestRows> list = new List<CreateOrderRequestRows>();
            foreach (var line in orderLines)
            {
                if (line.RowType == Defs.TypeOfRow.art)
                {
                    // Example: a NewPrice line with Price 80 and Discount 5 is sent with price 80
                    // and no discount, and its own Discount becomes 0.
                    bool setNewPrice = false;
                    switch (line.DiscountType)
                    {
                        case DiscountModel.DiscountType.Currency:
                            break;
                        case DiscountModel.DiscountType.NewPrice:
                            setNewPrice = true;
                            // A NewPrice line carries its price in Price, so its Discount is
                            // cleared on the line itself; this mutates the caller's line.
                            line.Discount = 0;
                            break;
                        case DiscountModel.DiscountType.Percent:
                            break;
                        case DiscountModel.DiscountType.None:
                            break;
                    }
                    // Lines marked DoNotSaveToGalbemex are left out altogether, so quantity 0
                    // lines never reach the request.
                    if (line.LineSaveState == Defs.LineSaveStates.SaveToGalbemex || line.LineSaveState == Defs.LineSaveStates.DecideForMe)
                    {
                        // With a null price the row is sent with article, quantity and row number
                        // only, and no Price object.
                        if (line.Price != null)
                        {
                            CreateOrderRequestRows newRow = new CreateOrderRequestRows()
                            {
                                ArticleNr = line.ArtNr,
                                QtyOrdered = line.QuantityOrdered,
                                RowNo = line.GalbemexRowNumber
                            };

                            if (setNewPrice)
                            {
                                //This is the code for the new price, set it to the wanted price and discount = 0.
                                if (newRow.Price == null)
                                {
                                    newRow.Price = new CreateOrderRequestRowPriceData();
                                }

                                // The cast is safe because Price was checked for null above.
                                newRow.Price.Price = (decimal)line.Price;
                            }

                            // Only positive discounts are sent, and only for Percent or Currency
                            // types.
                            if (line.Discount != null)
                            {
                                // Example: Percent with 10 sets DiscountPercent 10, and Currency
                                // with 15 sets DiscountCurrency 15. A None line with a positive
                                // discount gets an empty Price object, because neither case
                                // matches.
                                if (line.Discount > 0)
                                {
                                    if (newRow.Price == null)
                                    {
                                        newRow.Price = new CreateOrderRequestRowPriceData();
                                    }
                                    switch (line.DiscountType)
                                    {
                                        case DiscountModel.DiscountType.Percent:
                                            newRow.Price.DiscountPercent = (decimal)line.Discount;
                                            break;
                                        case DiscountModel.DiscountType.Currency:
                                            newRow.Price.DiscountCurrency = (decimal)line.Discount;
                                            break;
                                    }
                                }
                            }

                            list.Add(newRow);
                        }
                        else
                        {
                            CreateOrderRequestRows newRow = new CreateOrderRequestRows()
                            {
                                ArticleNr = line.ArtNr,
                                QtyOrdered = line.QuantityOrdered,
                                RowNo = line.GalbemexRowNumber
                            };
                            list.Add(newRow);
                        }
                    }
                }
                else
                {
                    // Non-article rows send only their description as Text plus the row number,
                    // with no quantity or article number.
                    list.Add(new CreateOrderRequestRows()
                    {
                        Text = line.Description,
                        RowNo = line.GalbemexRowNumber
                    });
                }
            }

            return list;
        }


        /// <summary>
        /// Errors are logged and a partly filled order is returned, so Orderrader can be null.
        /// </summary>
        public static TLogOrder CreateOrderForDeliveryRequest(OrderModel order)
        {
            TLogOrder response = new TLogOrder();
            try
            {
                var orderHead = new TLogOrderhuvud();
                // The head is attached before OrderNo is converted, so if that conversion throws
                // the caller still gets an order with an empty head and no rows.
                response.Orderhuvud = orderHead;
                // OrderNo must be numeric and fit an int.
                orderHead.ordernr = Convert.ToInt32(order.OrderNo);
                orderHead.kundnr = order.CustomerNo;
                orderHead.namn = order.CustomerName;


                List<TLogOrderrad> orderRowsRequest = new List<TLogOrderrad>();

                // A null OrderRows throws inside the try and is logged, leaving Orderrader unset.
                foreach (var subitem in order.OrderRows)
                {
                    // antal repeats the delivered quantity as a double, and a null delivered
                    // quantity gives 0 in both qtydelivered and antal.
                    orderRowsRequest.Add(new TLogOrderrad
                    {
                        artnr = subitem.ProductNo,
                        befintligtradnr = subitem.OrderLineNo,
                        qtyordered = subitem.QtyOrderedOriginal ?? 0,
                        qtydelivered = subitem.QtyDeliveredOriginal ?? 0,
                        antal = Convert.ToDouble(subitem.QtyDeliveredOriginal)
                    });
                }

                response.Orderrader = orderRowsRequest.ToArray();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("CreateOrderForDeliveryRequest", ex.Message);
            }


            return response;
        }

        public static List<SearchOrderModelResponse> ConvertOrdersResponse(List<SearchOrderResponseItems> items)
        {
            // Results keep the order of the service items. A null input list throws.
            List<SearchOrderModelResponse> response = new List<SearchOrderModelResponse>();

            foreach (var order in items)
            {
                // Missing dates become DateTime.MinValue, so callers must treat MinValue as "no
                // date" when they display or sort.
                var newResponse = new SearchOrderModelResponse
                {
                    Ordernr = order.Ordernr,
                    OurReference = order.Varref,
                    CustName = order.Kundnamn,
                    Custnr = order.Kundnr,
                    DelveryAdress = order.Levadr,
                    Delivered = order.Levererad,
                    Orgnr = order.Orgnr,
                    Deliverydate = order.LevDatum ?? DateTime.MinValue,
                    Orderdate = order.Orderdatum ?? DateTime.MinValue,
                    Not_Finished = order.Ej_klar,
                };

                response.Add(newResponse);
            }

            return response;
        }


        #endregion

        #region "Create a new Customer"

        public static OO4Service.CreateCustomerRequest CreateCustomerRequestFromObject(Customer customer)
        {
            // The active OO4 server must exist. Its access key authorises the request.
            SettingsServerModel server = ServiceHelper.GetActiveOO4Server();


            // Project, Referens and Currency are not part of the request, so those values are not
            // sent when a customer is created.
            return new OO4Service.CreateCustomerRequest()
            {
                //Request fields
                AccessKey = server.AccessKey,

                //Customer properties
                Name = customer.Name,
                Nr = customer.Nr,
                OrgNr = customer.OrgNr,
                EmailAddress = customer.EmailAddress,
                Telephone = customer.Telephone,
                Telephone2 = customer.Telephone2,
                MobileTelephone = customer.MobileTelephone,
                Fax = customer.Fax,
                Address = customer.Address,
                Address2 = customer.Address2,
                ZipCode = customer.ZipCode,
                City = customer.City,
                CountryCode = customer.CountryCode,
                Country = customer.Country,
                DeliveryName = customer.DeliveryName,
                DeliveryAddress = customer.DeliveryAddress,
                DeliveryAddress2 = customer.DeliveryAddress2,
                DeliveryZipCode = customer.DeliveryZipCode,
                DeliveryCity = customer.DeliveryCity,
                DeliveryCountryCode = customer.DeliveryCountryCode,
                DeliveryCountry = customer.DeliveryCountry,


            };

        }
        #endregion

        #region "SETTINGS"
        /// <summary>
        /// Onlyused for the main settings screen
        /// </summary>
        /// <param name="subModules"></param>
        internal static void PopulateFromSettings(List<OrderSubModule> subModules)
        {
            // Values are cleared in place, on the caller's objects, and only for features set to
            // Disabled. Any other mode leaves them as they are. Without ServerSettings nothing
            // changes.
            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Disabled)
                {
                    subModules.ForEach(x => x.BestBefore = string.Empty);
                }

                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Disabled)
                {
                    subModules.ForEach(x => x.BatchNumber = string.Empty);
                }

                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderserienrenabled == TGenericFeatureMode.Disabled)
                {
                    subModules.ForEach(x => x.SerialNumber = string.Empty);
                }
            }
        }
        #endregion

        #region "Report Print"
        /// <summary>
        /// Prints the delivery note when the head asks for it; the attempt is recorded in the list
        /// and the text log whatever the result. Returns true only on a successful print.
        /// </summary>
        public static async Task<bool> DeliveryNotePrint(LogtViews.Order o, System.Text.StringBuilder sb, List<PrintingModel> listprint)
        {
            // SKRIV UT FÖLJESEDEL
            if (o.OrderHead.foljesedel_skriv_ut == true)
            {
                // The active server is fetched only when printing is requested.
                var server = ServiceHelper.GetActiveOO4Server();
                var model = new PrintingModel();
                model.DocumentNo = o.OrderHead.ordernr;
                model.AccessKey = server.AccessKey;
                model.DeliveryNotePrinterName = o.OrderHead.foljesedel_skrivare;
                // Print only: the e-mail flag is off and no address is set, so this call does not
                // send mail.
                model.DeliveryNotePrintDocument = true;
                model.DeliveryNoteSendEmail = false;
                model.DeliveryNoteMailTo = string.Empty;
                model.UserId = ApplicationController.GetCurrentUsersID();
                // The outcome is recorded both as a Swedish line in the shared StringBuilder and
                // as the model added to the list.
                if (await ApplicationController.PrintDeliveryNote(model))
                {
                    sb.AppendLine("Följesedelns - utskrift - OK");
                    model.DeliveryNote_Printed_Result = true;
                    listprint.Add(model);
                    return true;
                }
                else
                {
                    sb.AppendLine("Följesedel - utskrift  fel");
                    model.DeliveryNote_Printed_Result = false; ;
                    listprint.Add(model);
                }
            }
            // False means either not requested or failed. A caller can tell the two apart by
            // whether a model was added to the list.
            return false;
        }

        /// <summary>
        /// Same pattern for e-mailing the delivery note to the head's address and BCC.
        /// </summary>
        public static async Task<bool> DeliveryNoteEmail(LogtViews.Order o, System.Text.StringBuilder sb, List<PrintingModel> listprintModel)
        {
            // FÖLJESEDELN - SKICKA E-POST
            if (o.OrderHead.foljesedel_skicka_epost == true)
            {
                var server = ServiceHelper.GetActiveOO4Server();
                var model1 = new PrintingModel();
                model1.DocumentNo = o.OrderHead.ordernr;
                model1.AccessKey = server.AccessKey;
                model1.DeliveryNotePrinterName = string.Empty;
                model1.DeliveryNotePrintDocument = false;
                // E-mail only: the printer is empty and printing is off, and the recipient and BCC
                // come from the head.
                model1.DeliveryNoteSendEmail = true;
                model1.DeliveryNoteMailTo = o.OrderHead.foljesedel_epost_adress;
                model1.DeliveryNoteBcc = o.OrderHead.foljesedel_bcc;
                model1.UserId = ApplicationController.GetCurrentUsersID();

                if (await ApplicationController.EmailDeliveryNote(model1))
                {
                    sb.AppendLine("Följesedelns - e-post skickat OK");
                    model1.DeliveryNote_Email_Sent_Result = true;
                    listprintModel.Add(model1);
                    return true;
                }
                else
                {
                    sb.AppendLine("Följesedel - det gick inte att skicka e-post");
                    model1.DeliveryNote_Email_Sent_Result = false;
                    listprintModel.Add(model1);
                }
            }
            // As with printing, false covers both "not requested" and "failed", and only a failure
            // adds a model to the list.
            return false;
        }

        /// <summary>
        /// Fetches the server even when nothing is printed.
        /// </summary>
        public static async Task<bool> OrderAckPrint(LogtViews.Order o, System.Text.StringBuilder str, List<PrintingModel> listprint)
        {
            var server = ServiceHelper.GetActiveOO4Server();
            PrintingModel model;

            //ORDERERKÄNNANDE - SKRIV UT
            if (o.OrderHead.ordererkannande_skriv_ut == true)
            {
                // Only the print fields are set here. The e-mail fields keep the PrintingModel
                // defaults.
                model = new PrintingModel();
                model.DocumentNo = o.OrderHead.ordernr;
                model.AccessKey = server.AccessKey;
                model.OrderAckPrinterName = o.OrderHead.ordererkannande_skrivare;
                model.OrderAckPrintDocument = true;
                model.UserId = ApplicationController.GetCurrentUsersID();
                if (await ApplicationController.PrintOrderAck(model))
                {
                    str.AppendLine("Ordererkännande - utskrift  är OK");
                    model.OrderAck_Printed_Result = true;
                    listprint.Add(model);
                    return true;
                }
                else
                {
                    str.AppendLine("Ordererkännande - utskrift  fel");
                    model.OrderAck_Printed_Result = false;
                    listprint.Add(model);
                }
            }
            return false;
        }

        public static async Task<bool> OrderAckEmail(LogtViews.Order o, System.Text.StringBuilder sb, List<PrintingModel> listprint)
        {
            var server = ServiceHelper.GetActiveOO4Server();

            //ORDERERKÄNNANDE - SKICKA E-POST
            if (o.OrderHead.ordererkannande_skicka_epost == true)
            {
                // Printing is switched off explicitly so that this call only sends the
                // acknowledgement by e-mail.
                var model = new PrintingModel();
                model.DocumentNo = o.OrderHead.ordernr;
                model.AccessKey = server.AccessKey;
                model.OrderAckPrinterName = string.Empty;
                model.OrderAckPrintDocument = false;
                model.OrderAckSendEmail = true;
                model.OrderAckMailTo = o.OrderHead.ordererkannande_epost_adress;
                model.OrderAckBcc = o.OrderHead.ordererkannande_bcc;
                model.UserId = ApplicationController.GetCurrentUsersID();

                if (await ApplicationController.EmailOrderAck(model))
                {
                    sb.AppendLine("Ordererkännande - e-post skickat OK");
                    model.OrderAckEmail_Sent_Result = true;
                    listprint.Add(model);
                    return true;
                }
                else
                {
                    sb.AppendLine("Ordererkännande - det gick inte att skicka e-post");
                    model.OrderAckEmail_Sent_Result = false;
                    listprint.Add(model);
                    // Returns false on failure right away, with the same result as falling through
                    // to the final return.
                    return false;
                }
            }
            return false;
        }

        public static async Task<bool> PicklistPrint(LogtViews.Order o, System.Text.StringBuilder sb, List<PrintingModel> listprint)
        {
            // The picklist follows the same print pattern, using the plocklista head fields.
            if (o.OrderHead.plocklista_skriv_ut == true)
            {
                var server = ServiceHelper.GetActiveOO4Server();
                var model = new PrintingModel();
                model.DocumentNo = o.OrderHead.ordernr;
                model.AccessKey = server.AccessKey;
                model.PickListPrinterName = o.OrderHead.plocklista_skrivare;
                model.PickListPrintDocument = true;
                model.PickListSendEmail = false;
                model.PickListMailTo = string.Empty;
                model.UserId = ApplicationController.GetCurrentUsersID();
                if (await ApplicationController.PrintPickList(model))
                {
                    sb.AppendLine("Plocklista - utskrift - OK");
                    model.PickList_Printed_Result = true;
                    listprint.Add(model);
                    return true;
                }
                else
                {
                    sb.AppendLine("Plocklista - utskrift  fel");
                    model.PickList_Printed_Result = false;
                    listprint.Add(model);
                }

            }
            return false;
        }

        public static async Task<bool> PicklistEmail(LogtViews.Order o, System.Text.StringBuilder sb, List<PrintingModel> listprint)
        {
            //PLOCKLISTA - SKICKA E-POST
            if (o.OrderHead.plocklista_skicka_epost == true)
            {
                // The picklist follows the same e-mail pattern, with the recipient and BCC from
                // the plocklista head fields.
                var server = ServiceHelper.GetActiveOO4Server();
                var model = new PrintingModel();
                model.DocumentNo = o.OrderHead.ordernr;
                model.AccessKey = server.AccessKey;
                model.PickListPrinterName = string.Empty;
                model.PickListPrintDocument = false;
                model.PickListSendEmail = true;
                model.PickListMailTo = o.OrderHead.plocklista_epost_adress;
                model.PickListBcc = o.OrderHead.plocklista_bcc;
                model.UserId = ApplicationController.GetCurrentUsersID();

                if (await ApplicationController.EmailPickList(model))
                {
                    sb.AppendLine("Plocklista - e-post skickat OK");
                    model.PickList_Email_Sent_Result = true;
                    listprint.Add(model);
                    return true;
                }
                else
                {
                    sb.AppendLine("Plocklista - det gick inte att skicka e-post");
                    model.PickList_Email_Sent_Result = false;
                    listprint.Add(model);
                }

            }
            return false;
        }

        #endregion

        #region "commom" 

        public static OO4Service.SearchCustomerField GetSearchCustomerFieldType(Logistik.Controllers.ApplicationController.SearchCustomerFieldType field)
        {
            // NameStartsWith and any unknown value both map to Name, so an unrecognised field type
            // searches by name.
            switch (field)
            {
                case Logistik.Controllers.ApplicationController.SearchCustomerFieldType.NameStartsWith:
                    return OO4Service.SearchCustomerField.Name;
                case Logistik.Controllers.ApplicationController.SearchCustomerFieldType.NrExact:
                    return OO4Service.SearchCustomerField.Nr;
                case Logistik.Controllers.ApplicationController.SearchCustomerFieldType.NrStartsWith:
                    return OO4Service.SearchCustomerField.NrStartsWith;
                default:
                    return OO4Service.SearchCustomerField.Name;
            }
        }


        /// <summary>
        /// Used on Both "orderline.OrderSubMoel" and in "popup"
        /// </summary>
        /// <param name="subModules"></param>
        /// <returns></returns>
        public static List<OrderSubModule> GetUniqueCombinationsForOrderLine(List<OrderSubModule> subModules)
        {
            // Groups picked sub modules into distinct combinations, summing PickedItems and
            // ArticlesScanned and taking the other fields from the first item in each group.
            // Example: batch A picked 2 and 3 plus batch B picked 1 gives A with 5 and B with 1.
            // Keys compare strings exactly, so a null and an empty batch form separate groups.
            if (Globals.Instance.PicklistSettingsWriteOrderRowMode != Defs.PickListSettingsWritMode.WriteToKolliRows)
            {
                //WRITE SOLUTION
                return subModules.GroupBy(t => new
                {
                    t.BatchNumber,
                    t.SerialNumber,
                }).Select(grp => new OrderSubModule
                {
                    BatchNumber = grp.Key.BatchNumber,
                    SerialNumber = grp.Key.SerialNumber,
                    PickedItems = grp.Sum(t => t.PickedItems),
                    ArtNr = grp.Select(t => t.ArtNr).FirstOrDefault(),
                    ArtName = grp.Select(t => t.ArtName).FirstOrDefault(),
                    OrderLineNr = grp.Select(t => t.OrderLineNr).FirstOrDefault(),
                    BestBefore = grp.Select(t => t.BestBefore).FirstOrDefault(),
                    Ordernr = grp.Select(t => t.Ordernr).FirstOrDefault(),
                    SSCC = grp.Select(t => t.SSCC).FirstOrDefault(),
                    Unit = grp.Select(t => t.Unit).FirstOrDefault(),
                    ArticlesScanned = grp.Sum(t => t.ArticlesScanned),

                }).ToList();
            }
            else
            {
                //KOLLI SOLUTION

                return subModules.GroupBy(t => new
                {
                    t.SSCC,
                    t.BatchNumber
                }).Select(grp => new OrderSubModule
                {
                    BatchNumber = grp.Select(t => t.BatchNumber).FirstOrDefault(),
                    SerialNumber = grp.Select(t => t.SerialNumber).FirstOrDefault(),
                    PickedItems = grp.Sum(t => t.PickedItems),
                    ArtNr = grp.Select(t => t.ArtNr).FirstOrDefault(),
                    ArtName = grp.Select(t => t.ArtName).FirstOrDefault(),
                    OrderLineNr = grp.Select(t => t.OrderLineNr).FirstOrDefault(),
                    BestBefore = grp.Select(t => t.BestBefore).FirstOrDefault(),
                    Ordernr = grp.Select(t => t.Ordernr).FirstOrDefault(),
                    SSCC = grp.Key.SSCC,
                    Unit = grp.Select(t => t.Unit).FirstOrDefault(),
                    ArticlesScanned = grp.Sum(t => t.ArticlesScanned),

                }).ToList();
            }

        }


        /// <summary>
        /// Clears the active order ids and kolli previews before deleting the order and its kolli
        /// rows from local storage.
        /// </summary>
        public static void DismissOrder(int orderid)
        {
            // The active order ids and kolli previews are cleared first. If the database removal
            // then throws, those globals are already reset while the rows may remain.
            var controller = new OrderEntryController();

            OOApplication.OOApplicationData.Instance.LoadedGalbemexOrderData.ActiveOrderId = null;
            OOApplication.OOApplicationData.Instance.OrderData.ActiveOrderId = null;

            Globals.Instance.PreviewArticlesForKolli = null;
            Globals.Instance.ListOfArticlesPerKOlli = null;
            Globals.Instance.KolliRowsPreview = null;

            // The order is removed through the controller, then its kolli rows through SQLite by
            // the same id.
            controller.RemoveOrderFromDatabase(orderid);
            SQLiteController.DeleteAllKolliRowsSqlite(orderid);
        }



        /// <summary>
        /// Row numbers step by 10. Example: 20 gives 30.
        /// </summary>
        internal static int GetNextRowNumber(int val)
        {
            // The assignment changes only the local copy of val. The caller's variable is not
            // updated.
            return val = val + 10;
        }


        /// <summary>
        /// Only an article row with quantity exactly 0 is left out; null, negative and positive
        /// quantities are all saved.
        /// </summary>
        internal static Defs.LineSaveStates GetLineSaveStateBasedOnQty(Order.OrderLine line)
        {
            // The save state decides whether CreateOrderRowsForSendingRequest sends an article
            // line.
            if (line.RowType == Defs.TypeOfRow.art)
            {
                if (line.QuantityOrdered == null)
                {
                    // OK
                    return Defs.LineSaveStates.SaveToGalbemex;
                }
                else if (line.QuantityOrdered == 0)
                {
                    // erase row
                    return Defs.LineSaveStates.DoNotSaveToGalbemex;
                }
                else if (line.QuantityOrdered < 0)
                {
                    //  om du lägger på minus-antal går det att skicka som ny order, men det går inte att uppdatera innan det finns en rad nedan
                    return Defs.LineSaveStates.SaveToGalbemex;
                }
                else
                {
                    return Defs.LineSaveStates.SaveToGalbemex;
                }
            }
            else
            {
                // Text and other non-article rows are never skipped.
                return Defs.LineSaveStates.SaveToGalbemex;
            }
        }

        internal static decimal DefaultOrderLineQty()
        {
            // A line left at this default quantity gets DoNotSaveToGalbemex from
            // GetLineSaveStateBasedOnQty.
            return 0;
        }

        /// <summary>
        /// Unknown or null states default to NewOrder.
        /// </summary>
        public static Defs.OrderEntryActivities GetStateFromIntent(string state)
        {
            // The match is exact and case sensitive, so "neworder" also gives NewOrder, through
            // the default.
            var order = Defs.OrderEntryActivities.NewOrder;
            switch (state)
            {
                case "NewOrder":
                    order = Defs.OrderEntryActivities.NewOrder;
                    break;
                case "LoadOrder":
                    order = Defs.OrderEntryActivities.LoadOrder;
                    break;
            }

            return order;
        }

        /// <summary>
        /// Computes a row total from server row fields; rabatttyp is compared against the
        /// DiscountType enum ordinals, so Percent=0, Currency=1, NewPrice=2, None=3. Any other
        /// rabatttyp value falls through every case and the total is 0. Example for Percent: antal
        /// 4, pris 25, rabatt 10 gives 100 - 100*10/100 = 90.
        /// </summary>
        public static double CalcRowTotal(OO4Service.OrderRow row)
        {
            // The arithmetic is in double, so sums such as 0.1 times 3 can carry binary rounding
            // error in the total.
            double retVal = 0;
            double discount = 0;


            // Codes from the server are compared with the enum ordinals. The same row gives the
            // same total whether GetRabatType reads code 2 as None or this method reads it as
            // NewPrice, because both cases return antal times pris.
            switch (row.rabatttyp)
            {
                case (int)DiscountModel.DiscountType.Currency:
                    discount = row.rabatt;
                    // A currency discount is taken once off the whole row, not per unit. Example:
                    // antal 3, pris 20, rabatt 5 gives 60 - 5 = 55.
                    retVal = row.antal * row.pris - discount;
                    break;

                case (int)DiscountModel.DiscountType.Percent:
                    discount = row.rabatt;
                    retVal = row.antal * row.pris;
                    // Percent is applied to the gross row sum. A rabatt above 100 yields a
                    // negative total.
                    retVal = retVal - retVal * row.rabatt / 100;
                    break;

                case (int)DiscountModel.DiscountType.None:
                    retVal = row.antal * row.pris;
                    break;

                case (int)DiscountModel.DiscountType.NewPrice:
                    // With NewPrice the price already holds the agreed unit price, so no discount
                    // is subtracted.
                    retVal = row.antal * row.pris;
                    break;
            }

            return retVal;
        }



        /// <summary>
        /// Same arithmetic as CalcRowTotal but uses the given quantity instead of the stored one,
        /// and a null Price or Discount counts as 0. Example: quantity 2, Price 50, Percent
        /// discount 20 gives 100 - 20 = 80.
        /// </summary>
        public static decimal CalcRowTotalAfterChanged(LogtViews.Order.OrderLine row, decimal quantity)
        {
            // The arithmetic is in decimal, unlike CalcRowTotal. Example for Currency: quantity 3,
            // Price null and Discount 5 gives 0 - 5 = -5.
            decimal retVal = 0;
            decimal discount = 0;


            // An out-of-range DiscountType matches no case and gives 0.
            switch (row.DiscountType)
            {
                case (DiscountModel.DiscountType.Currency):
                    discount = (row.Discount ?? 0);
                    retVal = quantity * (row.Price ?? 0) - discount;
                    break;

                case (DiscountModel.DiscountType.Percent):
                    discount = (row.Discount ?? 0);
                    retVal = quantity * (row.Price ?? 0);
                    retVal = retVal - retVal * (row.Discount ?? 0) / 100;
                    break;

                case (DiscountModel.DiscountType.None):
                    retVal = quantity * (row.Price ?? 0);
                    break;

                case (DiscountModel.DiscountType.NewPrice):
                    retVal = quantity * (row.Price ?? 0);
                    break;
            }

            return retVal;

        }




        /// <summary>
        /// True when any module carries a batch or serial number, or also an SSCC when kolli SSCCs
        /// come from AI codes or manual entry. Empty or null lists, other modes and errors give
        /// false.
        /// </summary>
        internal static bool GetStatusFromSubModules(List<OrderSubModule> subModules)
        {
            try
            {
                // In WriteToOrderLine mode an SSCC alone does not count. Only a batch or serial
                // number does.
                if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToOrderLine)
                {
                    if (subModules != null && subModules.Count > 0)
                    {
                        var test1 = subModules.Where(x => !string.IsNullOrEmpty(x.BatchNumber) || !string.IsNullOrEmpty(x.SerialNumber)).ToList();
                        if (test1.Any())
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                else if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToKolliRows)
                {
                    // Example: one module with only an SSCC gives true under
                    // CreateFrom_Aicodes_SSCC_Or_Manually and false under
                    // CreateAutomatically_IgnoreSSCC.
                    if (Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateFrom_Aicodes_SSCC_Or_Manually)
                    {
                        if (subModules != null && subModules.Count > 0)
                        {
                            var test1 = subModules.Where(x => !string.IsNullOrEmpty(x.BatchNumber) || !string.IsNullOrEmpty(x.SerialNumber) || !string.IsNullOrEmpty(x.SSCC)).ToList();
                            if (test1.Any())
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (Globals.Instance.Picklist_Kolli_SSCCMode == Defs.PicklistKolliMode_SSCC.CreateAutomatically_IgnoreSSCC)
                    {
                        if (subModules != null && subModules.Count > 0)
                        {
                            var test1 = subModules.Where(x => !string.IsNullOrEmpty(x.BatchNumber) || !string.IsNullOrEmpty(x.SerialNumber)).ToList();
                            if (test1.Any())
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // Also reached when the list is non-empty but no module has a value, and for any write
            // mode other than the two above.
            return false;
        }


        /// <summary>
        /// Maps the server rabatttyp code to a discount type: 0 is Percent, 1 is Currency, anything
        /// else None. This numbering matches the enum ordinals that CalcRowTotal casts to, so both
        /// stay consistent only while the enum order stays Percent, Currency first.
        /// </summary>
        public static DiscountModel.DiscountType GetRabatType(OrderRow row)
        {
            // Code 2 maps to None here, so NewPrice never comes from this method.
            DiscountModel.DiscountType retVal = DiscountModel.DiscountType.None;

            switch (row.rabatttyp)
            {
                case 0:
                    retVal = DiscountModel.DiscountType.Percent;
                    break;
                case 1:
                    retVal = DiscountModel.DiscountType.Currency;
                    break;
                default:
                    retVal = DiscountModel.DiscountType.None;
                    break;
            }

            return retVal;
        }



        /// <summary>
        /// Only DontPrint and Always are accepted; a null value counts as 0, and any other value
        /// throws.
        /// </summary>
        public static bool GetPrintMode(int? value)
        {
            bool result = false;
            // The enum cast does not check the range. An unknown integer reaches the switch and
            // throws there.
            var mode = (Models.OrderEntry.PrintModes)(value ?? 0);

            switch (mode)
            {
                case Logistik.Models.OrderEntry.PrintModes.DontPrint:
                    result = false;
                    break;

                case Logistik.Models.OrderEntry.PrintModes.Always:
                    result = true;
                    break;

                default:
                    // When this is called while a new order is built, the exception propagates
                    // through the rethrowing catch in the order-building methods.
                    throw new NotImplementedException("GetPrintMode is not implemented for: " + mode);
            }

            return result;
        }

        /// <summary>
        /// A null flag is treated as 2. WhenEmailAvailable sends only with a non-empty address;
        /// unknown modes throw.
        /// </summary>
        public static bool GetDefaultSendEmailMode(int? flag, string emailaddress)
        {

            bool ret = false;
            // The cast does not check the range, so an unknown flag reaches the default case and
            // throws.
            var mode = (Logistik.Models.OrderEntry.SendEmailFlagModes)(flag ?? 2);

            switch (mode)
            {
                case Logistik.Models.OrderEntry.SendEmailFlagModes.Always:
                    ret = true;
                    break;

                case Logistik.Models.OrderEntry.SendEmailFlagModes.Never:
                    ret = false;
                    break;

                case Logistik.Models.OrderEntry.SendEmailFlagModes.WhenEmailAvailable:
                    // An empty string and null both count as no address.
                    if (string.IsNullOrEmpty(emailaddress))
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                    break;

                default:
                    throw new NotImplementedException("GetDefaultSEndEmailMode is not implemented for: " + mode);


            }

            return ret;
        }

        public static string GetDefaultEmailAddress(int? value, Customer customer)
        {
            // For CustomerMail the customer must be non-null. The result can still be null or
            // empty when the customer has no address.
            string result = string.Empty;
            var mode = GetDefaultRecipient(value);

            switch (mode)
            {
                case Logistik.Models.OrderEntry.DefaultRecipientModes.CustomerMail:
                    result = customer.EmailAddress;
                    break;

                case Logistik.Models.OrderEntry.DefaultRecipientModes.Empty:
                    result = string.Empty;
                    break;

                default:
                    throw new NotImplementedException("GetDefaultEmailAddress is not implemented for " + mode);

            }

            return result;
        }

        public static string GetDefaultEmailAddress(int? value, string defaultEmail)
        {
            // Same mapping as the Customer overload, with the address passed directly, so no
            // customer object is needed.
            string result = string.Empty;
            var mode = GetDefaultRecipient(value);

            switch (mode)
            {
                case Logistik.Models.OrderEntry.DefaultRecipientModes.CustomerMail:
                    result = defaultEmail;
                    break;

                case Logistik.Models.OrderEntry.DefaultRecipientModes.Empty:
                    result = string.Empty;
                    break;

                default:
                    throw new NotImplementedException("GetDefaultEmailAddress is not implemented for " + mode);

            }

            return result;
        }



        /// <summary>
        /// A null mode is treated as 1. The enum cast never throws, so an out-of-range value
        /// reaches the callers' switches and throws there.
        /// </summary>
        public static Logistik.Models.OrderEntry.DefaultRecipientModes GetDefaultRecipient(int? recipMode)
        {
            try
            {
                return (Logistik.Models.OrderEntry.DefaultRecipientModes)(recipMode ?? 1);
            }
            catch
            {
                return Logistik.Models.OrderEntry.DefaultRecipientModes.Empty;
            }
        }



        public static IncreaseScanningMethod GetOrderEntry_Increase_Method(int serverValue)
        {
            // Unknown server codes fall back to WithOne, so each scan then increases by one.
            switch (serverValue)
            {
                case 0:
                    return IncreaseScanningMethod.WithZero;
                case 1:
                    return IncreaseScanningMethod.WithOne;
                case 2:
                    return IncreaseScanningMethod.WithQuantity;
                case 3:
                    return IncreaseScanningMethod.WitharticleQuantity;
                default:
                    return IncreaseScanningMethod.WithOne;
            }
        }

        public static ShowScanningDialogActivity GetOrderEntry_Dialog_Scanner_Mode(int value)
        {
            // Only 0 turns the dialog off. Every other code shows it.
            var retVal = ShowScanningDialogActivity.Always;

            switch (value)
            {
                case 0:
                    retVal = ShowScanningDialogActivity.Never;
                    break;
                case 1:
                    retVal = ShowScanningDialogActivity.Always;
                    break;
                default:
                    retVal = ShowScanningDialogActivity.Always;
                    break;
            }

            return retVal;
        }


        /// <summary>
        /// Replaces the last path segment, which must end in a slash, with AuthService/. Without a
        /// trailing slash the address is returned unchanged.
        /// </summary>
        public static string CreateAuthorizeUrlFromBaseService(string address)
        {
            var regex = new Regex(@"[^\/]+\/$");
            return regex.Replace(address, "AuthService/");
        }



        public static SettingsServerModel SetLogistikServerModelFromURL(string url)
        {
            var serverLogistik = new SettingsServerModel();
            serverLogistik.OurServer = "Logistik";
            serverLogistik.ActiveOne = true;
            serverLogistik.AddressToShow = url;
            serverLogistik.ServersFullAddress = url;

            string[] paramas = url.Split(':', '/');
            serverLogistik.Protocol = paramas[0];
            serverLogistik.ServerAddress = paramas[3];
            serverLogistik.Port = paramas[4];

            var siffran = string.Empty;
            // Rebuilds the path from the remaining parts, each followed by a slash; a trailing
            // slash in the URL yields a doubled slash at the end.
            for (int i = 5; i < paramas.Count(); i++)
            {
                siffran = siffran + paramas[i] + "/";
            }
            serverLogistik.Suffix = siffran;
            if (!serverLogistik.Suffix.EndsWith("/"))
            {
                serverLogistik.Suffix += "/";
            }

            return serverLogistik;
        }

        public static SettingsServerModel SetOO4ServerModelFromURL(string OO4ServicePath)
        {
            // Parses the URL exactly like SetLogistikServerModelFromURL, with the same
            // precondition and suffix rules, but labels the server as OrderOnline.
            var serverLogistik = new SettingsServerModel();
            serverLogistik.OurServer = "OrderOnline";
            serverLogistik.ActiveOne = true;
            serverLogistik.AddressToShow = OO4ServicePath;
            serverLogistik.ServersFullAddress = OO4ServicePath;

            string[] paramas = OO4ServicePath.Split(':', '/');
            serverLogistik.Protocol = paramas[0];
            serverLogistik.ServerAddress = paramas[3];
            serverLogistik.Port = paramas[4];

            var siffran = string.Empty;
            for (int i = 5; i < paramas.Count(); i++)
            {
                siffran = siffran + paramas[i] + "/";
            }
            serverLogistik.Suffix = siffran;
            if (!serverLogistik.Suffix.EndsWith("/"))
            {
                serverLogistik.Suffix += "/";
            }

            return serverLogistik;
        }


        /// <summary>
        /// Builds one kolli per distinct KolliNr, each counted as one package with empty measures;
        /// line quantities are the ordered amounts. Returns null on any error.
        /// </summary>
        public static TKolli[] CreateKolliFromOrderLines(List<LogtViews.Order.OrderLine> orderrows)
        {
            // Groups follow the order in which each KolliNr first appears in the input.
            try
            {
                List<TKolli> kollis = new List<TKolli>();
                TKolli kolliObj = new TKolli();
                TKolliRad kolliRow = new TKolliRad();

                foreach (var item in (from x in orderrows group x by x.KolliNr into g select new { Group = g.Key, Articles = g }).ToList())
                {
                    List<TKolliRad> rader = new List<TKolliRad>();
                    kolliObj = new TKolli();
                    // Each generated kolli counts as one package with empty measures, batch and
                    // identity.
                    kolliObj.antal = 1;
                    kolliObj.bastfore = string.Empty;
                    kolliObj.batchnr = string.Empty;
                    kolliObj.bruttovikt = string.Empty;
                    kolliObj.bruttovolym = string.Empty;
                    kolliObj.flakmeter = string.Empty;
                    kolliObj.forpfulltext = string.Empty;
                    kolliObj.forpkod = string.Empty;
                    kolliObj.kolliidentitet = string.Empty;
                    kolliObj.nettovikt = string.Empty;
                    kolliObj.nettovolym = string.Empty;


                    foreach (var subitem in item.Articles)
                    {
                        kolliRow = new TKolliRad();
                        kolliRow.GalbemexRowNumber = subitem.GalbemexRowNumber;
                        // A null ordered quantity converts to 0.
                        kolliRow.Quantity = Convert.ToDouble(subitem.QuantityOrdered);
                        kolliRow.Serial = string.Empty;
                        kolliRow.Batchnr = string.Empty;
                        kolliRow.DueDate = string.Empty;
                        kolliRow.Artnr = subitem.ArtNr;
                        kolliRow.Name = subitem.Description;
                        rader.Add(kolliRow);

                    }

                    kolliObj.rader = rader.ToArray();

                    kollis.Add(kolliObj);

                }
                return kollis.ToArray();
            }
            catch (Exception ex)
            {
                // All three kolli conversions log under this tag, so the entry does not show which
                // one failed.
                Android.Util.Log.Error("CreateKolliFromOrderRows_OrderEntry", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// One kolli per model, with best-before and batch copied only where the server enables
        /// them. Returns null on any error.
        /// </summary>
        internal static TKolli[] ConvertKolliToLogistikKolli(List<Logistik.Models.KolliModel> listofKolli)
        {
            try
            {
                List<TKolli> kollis = new List<TKolli>();
                TKolli kolliObj = new TKolli();
                TKolliRad kolliRow = new TKolliRad();


                foreach (var item in listofKolli)
                {
                    List<TKolliRad> rader = new List<TKolliRad>();
                    kolliObj = new TKolli();
                    // A package count that Convert.ToInt32 cannot handle aborts the whole
                    // conversion, and the method returns null.
                    kolliObj.antal = Convert.ToInt32(item.NrOfPackages);

                    // Without ServerSettings, bastfore and batchnr are left unassigned on the new
                    // kolli.
                    PopulateFromSettings(kolliObj, item);


                    kolliObj.bruttovikt = item.BruttoWeight;
                    kolliObj.bruttovolym = item.BruttoVolume;
                    kolliObj.flakmeter = item.flakmeter;
                    kolliObj.forpfulltext = item.PackageType;
                    // The package code is looked up by the package text in the global package
                    // list, and an unknown text gives an empty code.
                    kolliObj.forpkod = GetPackageCode(Globals.Instance.ServerGeneralSettings.PackagesGalbemex, item.PackageType);
                    kolliObj.kolliidentitet = item.PackageIdentity;
                    kolliObj.nettovikt = item.NettoWeight;
                    kolliObj.nettovolym = item.NettoVolume;
                    
                    foreach (var subitem in item.KolliRows)
                    {
                        kolliRow = new TKolliRad();
                        kolliRow.GalbemexRowNumber = subitem.GalbemexRowNumber;
                        kolliRow.Quantity = Convert.ToDouble(subitem.Quantity);
                        kolliRow.Serial = string.Empty;
                        kolliRow.Batchnr = string.Empty;
                        kolliRow.DueDate = string.Empty;
                        kolliRow.Artnr = subitem.Articlenr;
                        kolliRow.Name = subitem.Articlename;
                        rader.Add(kolliRow);

                    }

                    kolliObj.rader = rader.ToArray();

                    kollis.Add(kolliObj);

                }
                return kollis.ToArray();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("CreateKolliFromOrderRows_OrderEntry", ex.Message);
            }

            return null;
        }

        private static void PopulateFromSettings(LogistikService.ReportPicklistRequestKolliItem kolliToReport, Models.KolliModel kolli)
        {
            // Disabled features are sent as empty strings. Without ServerSettings both fields are
            // left as they are.
            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
                {
                    kolliToReport.BestBefore = kolli.BestBefore;
                }
                else
                {
                    kolliToReport.BestBefore = string.Empty;
                }

                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
                {
                    kolliToReport.BatchNo = kolli.BatchNumber;
                }
                else
                {
                    kolliToReport.BatchNo = string.Empty;
                }
            }
        }

        private static void PopulateFromSettings(TKolli kolli, KolliModel item)
        {
            // Same rule for the TKolli used by ConvertKolliToLogistikKolli: values are copied only
            // where the server enables them, and disabled ones become empty strings.
            if (Globals.Instance.ServerGeneralSettings.ServerSettings != null)
            {
                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbastforeenabled == TGenericFeatureMode.Enabled)
                {
                    kolli.bastfore = item.BestBefore;
                }
                else
                {
                    kolli.bastfore = string.Empty;
                }

                if (Globals.Instance.ServerGeneralSettings.ServerSettings.orderbatchnrenabled == TGenericFeatureMode.Enabled)
                {
                    kolli.batchnr = item.BatchNumber;
                }
                else
                {
                    kolli.batchnr = string.Empty;
                }
            }

        }




        /// <summary>
        /// Looks up the package code by exact text; returns empty when the list is null, empty or
        /// has no match.
        /// </summary>
        private static string GetPackageCode(List<TPackageType> packagesGalbemex, string packageType)
        {
            // A null or empty list gives an empty code, the same as when no text matches.
            if (packagesGalbemex != null)
            {
                if (packagesGalbemex.Any())
                {
                    var code = packagesGalbemex.Where(x => x.text == packageType).Select(x => x.code).FirstOrDefault();
                    if (code != null)
                    {
                        return code;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Feeding the output of ConverToKolliRows in here gives the same grouping by KolliNr as
        /// CreateKolliFromOrderLines.
        /// </summary>
        internal static TKolli[] ConvertKolliToKolliRequest(List<Logistik.Models.KolliRowModel> listofKolli)
        {
            try
            {
                List<TKolli> kollis = new List<TKolli>();
                TKolli kolliObj = new TKolli();
                TKolliRad kolliRow = new TKolliRad();

                foreach (var item in (from x in listofKolli group x by x.KolliNr into g select new { Group = g.Key, Articles = g }).ToList())
                {
                    List<TKolliRad> rader = new List<TKolliRad>();
                    kolliObj = new TKolli();
                    kolliObj.antal = 1;
                    kolliObj.bastfore = string.Empty;
                    kolliObj.batchnr = string.Empty;
                    kolliObj.bruttovikt = string.Empty;
                    kolliObj.bruttovolym = string.Empty;
                    kolliObj.flakmeter = string.Empty;
                    kolliObj.forpfulltext = string.Empty;
                    kolliObj.forpkod = string.Empty;
                    kolliObj.kolliidentitet = string.Empty;
                    kolliObj.nettovikt = string.Empty;
                    kolliObj.nettovolym = string.Empty;

                    foreach (var subitem in item.Articles)
                    {
                        kolliRow = new TKolliRad();
                        kolliRow.GalbemexRowNumber = subitem.GalbemexRowNumber;
                        kolliRow.Quantity = Convert.ToDouble(subitem.Quantity);
                        kolliRow.Serial = string.Empty;
                        kolliRow.Batchnr = string.Empty;
                        kolliRow.DueDate = string.Empty;
                        kolliRow.Artnr = subitem.Articlenr;
                        kolliRow.Name = subitem.Articlename;
                        rader.Add(kolliRow);

                    }

                    kolliObj.rader = rader.ToArray();

                    kollis.Add(kolliObj);

                }
                return kollis.ToArray();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("CreateKolliFromOrderRows_OrderEntry", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// The send date is the latest kolli send date, or now when there are no kollis; a MinValue
        /// result is sent as null. OrderNo must be numeric.
        /// </summary>
        public static LogistikService.ReportPicklistRequest ReportPicklistCreateFrom(List<OrderLineModel> orderRows, OrderModel order, List<KolliModel> kolli)
        {
            LogistikService.ReportPicklistRequest request = new LogistikService.ReportPicklistRequest();
            // The current user is read outside the try, so a failure here is not wrapped in the
            // conversion exception.
            var currentUser = SQLiteController.GetCurrentUser();
            request.Username = currentUser.Username;
            request.UserId = currentUser.UserId;
            try
            {
                DateTime? senddate;
                // A null kolli list throws here and is rethrown as the wrapped exception below.
                if (kolli.Count > 0)
                {
                    senddate = kolli.Max(x => x.SendingDate);
                }
                else
                {
                    senddate = DateTime.Now;
                }

                // OrderNo is converted to Int64 here, while CreateOrderForDeliveryRequest uses
                // Int32 for the same field.
                request.DocumentNo = Convert.ToInt64(order.OrderNo);

                if (senddate == DateTime.MinValue)
                {
                    senddate = null;
                }

                request.SendDate = senddate;


                var orderlines = new List<LogistikService.ReportPicklistItem>();
                var kollis = new List<LogistikService.ReportPicklistRequestKolliItem>();

                // Rows that fail to convert are skipped inside GetOrderLinesFromSubModules, so
                // Items can be shorter than orderRows.
                orderlines = GetOrderLinesFromSubModules(orderRows);
                if (orderlines != null)
                {
                    request.Items = orderlines.ToArray();
                }

                // ConvertKolliItemsToRequest returns null on any error, and KolliData is then left
                // unset instead of failing the request.
                kollis = ConvertKolliItemsToRequest(kolli);
                if (kollis != null)
                {
                    request.KolliData = kollis.ToArray();
                }
            }
            catch (Exception ex)
            {
                // The new exception carries the fixed text followed directly by the inner message,
                // with no separator and no inner exception attached.
                throw new Exception("Could not convert data to request" + ex.Message);
            }

            return request;
        }


        /// <summary>
        ///  
        /// THIS IS THE MAIN FLOW
        /// </summary>
        /// <param name="orderRows"></param>
        /// <returns></returns>

        public static List<LogistikService.ReportPicklistItem> GetOrderLinesFromSubModules(List<OrderLineModel> orderRows)
        {

            // Each order row is handled on its own inside its own try, so one failing row does not
            // stop the rest.
            var result = new List<LogistikService.ReportPicklistItem>();

            foreach (var item in orderRows)
            {
                try
                {
                    var submod = new List<OrderSubModule>();
                    // In order-line mode the batch and serial details come from the sub modules
                    // stored in SQLite for this order, row and article.
                    if (Globals.Instance.PicklistSettingsWriteOrderRowMode == Defs.PickListSettingsWritMode.WriteToOrderLine)
                    {
                        submod = SQLiteController.GetOrderSubModule(item.OrderNo, item.OrderLineNo.ToString(), item.ProductNo);
                        {
                            // An existing row, with a row number above 0, is edited once and any
                            // further combinations are added as new rows. Example: row 20 with
                            // batch A picked 5 and batch B picked 3 gives an Edit item for A with
                            // 5 and a New item for B with 3.
                            if (item.OrderLineNo > 0)
                            {
                                //THIS ARE THE SERIAL / BATCHNR
                                if (submod != null && submod.Count() > 0)
                                {
                                    var uniquecombo = GetUniqueCombinationsForOrderLine(submod);
                                    var first = uniquecombo.FirstOrDefault();
                                    // The first combination is assumed non-null here, which holds
                                    // because the source list is non-empty.
                                    first.BestBefore = OrderSubModule.GetCorrectDateFormat(first.BestBefore);
                                    var newitem = CreateFromSubModule(first, LogistikService.ReportPicklistRowRequestModes.Edit);
                                    result.Add(newitem);
                                    // The first combination is removed so the loop below reports
                                    // only the extra ones as new rows.
                                    uniquecombo.Remove(first);
                                    foreach (var subsubitem in uniquecombo)
                                    {
                                        newitem = new LogistikService.ReportPicklistItem();
                                        newitem = CreateFromSubModule(subsubitem, LogistikService.ReportPicklistRowRequestModes.New);
                                        if (newitem != null)
                                        {
                                            result.Add(newitem);
                                        }
                                    }
                                }
                                else
                                {
                                    // Without sub modules the whole row is reported with its
                                    // PickedItems and with empty batch and serial.
                                    var newitem = CreateFromSubModule(item, LogistikService.ReportPicklistRowRequestModes.Edit);
                                    if (newitem != null)
                                    {
                                        result.Add(newitem);
                                    }
                                }
                            }
                            else
                            {
                                // A row not yet on the server, with row number 0 or below, is
                                // reported only as new items, one per combination.
                                if (submod != null && submod.Count > 0)
                                {
                                    //THIS ARE THE SERIAL / BATCHNR
                                    foreach (var subitem in GetUniqueCombinationsForOrderLine(submod))
                                    {
                                        var newitem = new LogistikService.ReportPicklistItem();
                                        newitem = CreateFromSubModule(subitem, LogistikService.ReportPicklistRowRequestModes.New);
                                        if (newitem != null)
                                        {
                                            result.Add(newitem);
                                        }
                                    }
                                }
                                else
                                {
                                    var newitem = CreateFromSubModule(item, LogistikService.ReportPicklistRowRequestModes.New);
                                    if (newitem != null)
                                    {
                                        result.Add(newitem);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // In kolli mode no sub modules are read, and each row is reported once
                        // with its PickedItems. Batch and serial details then travel in the kolli
                        // lines from ConvertKolliItemsToRequest.
                        if (item.OrderLineNo > 0)
                        {
                            var newitem = CreateFromSubModule(item, LogistikService.ReportPicklistRowRequestModes.Edit);
                            if (newitem != null)
                            {
                                result.Add(newitem);
                            }
                        }
                        else
                        {
                            var newitem = CreateFromSubModule(item, LogistikService.ReportPicklistRowRequestModes.New);
                            if (newitem != null)
                            {
                                result.Add(newitem);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                }
                // Resets the current picklist line after each row, including rows that failed.
                Globals.Instance.Current_Picklist_OrderLine_Logistik = new OrderLineModel();
            }

            return result;
        }
        private static LogistikService.ReportPicklistItem CreateFromSubModule(OrderLineModel item1, LogistikService.ReportPicklistRowRequestModes edit)
        {
            try
            {
                // Batch, serial and best-before are left empty. A non-numeric OrderNo makes the
                // conversion fail and the method returns null.
                return new LogistikService.ReportPicklistItem()
                {
                    ArticleNo = item1.ProductNo,
                    Mode = (int)edit,
                    OrderNo = Convert.ToInt64(item1.OrderNo),
                    BatchNo = string.Empty,
                    BestBefore = null,
                    Quantity = Convert.ToDouble(item1.PickedItems),
                    RowNo = item1.OrderLineNo,
                    SerialNo = string.Empty,
                };
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        private static LogistikService.ReportPicklistItem CreateFromSubModule(OrderSubModule first, LogistikService.ReportPicklistRowRequestModes mode)
        {
            try
            {
                DateTime date;
                // Any conversion failure below returns null, and the callers skip null items.
                LogistikService.ReportPicklistItem result = new LogistikService.ReportPicklistItem();
                result.ArticleNo = first.ArtNr;
                result.Mode = (int)mode;
                result.OrderNo = Convert.ToInt64(first.Ordernr);
                result.BatchNo = first.BatchNumber;
                // An unparsable best-before date is left unset.
                if (DateTime.TryParse(first.BestBefore, out date))
                {
                    result.BestBefore = date;
                }
                result.Quantity = Convert.ToDouble(first.PickedItems);
                // The row number string goes through a culture-invariant double, and
                // Convert.ToInt32 then rounds to the nearest even number: "20" gives 20, and
                // "20.5" also gives 20.
                result.RowNo = Convert.ToInt32(SVCultureInvaraint.ConvertToDouble(first.OrderLineNr));
                result.SerialNo = first.SerialNumber;
                return result;
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// THIS ARE THE KOLLIS
        /// </summary>
        /// <param name="listofKolli"></param>
        /// <returns></returns>
        internal static List<LogistikService.ReportPicklistRequestKolliItem> ConvertKolliItemsToRequest(List<KolliModel> listofKolli)
        {
            // Kollis are converted in list order. Each line copies its batch, serial and due date
            // from the kolli row.
            List<LogistikService.ReportPicklistRequestKolliItem> requestObj = new List<LogistikService.ReportPicklistRequestKolliItem>();

            try
            {
                foreach (var item in listofKolli)
                {
                    LogistikService.ReportPicklistRequestKolliItem kolli = new LogistikService.ReportPicklistRequestKolliItem();
                    List<LogistikService.ReportPicklistRequestKolliItemLine> lines = new List<LogistikService.ReportPicklistRequestKolliItemLine>();


                    // A package count that cannot be converted throws, and the whole method
                    // returns null.
                    kolli.Quantity = Convert.ToInt32(item.NrOfPackages);
                    kolli.GrossWeight = item.BruttoWeight;
                    kolli.GrossVolume = item.BruttoVolume;
                    kolli.NetWeight = item.NettoWeight;
                    kolli.NetVolume = item.NettoVolume;

                    PopulateFromSettings(kolli, item);


                    kolli.SquareMeter = item.flakmeter;
                    // Dimensions are converted culture-invariantly from the stored strings.
                    kolli.Width = SVCultureInvaraint.ConvertToDouble(item.Width);
                    kolli.Length = SVCultureInvaraint.ConvertToDouble(item.Length);
                    kolli.Height = SVCultureInvaraint.ConvertToDouble(item.Height);
                    kolli.Identity = item.PackageIdentity;
                    kolli.Packagetext = item.PackageType;
                    kolli.PackageCode = GetPackageCode(Globals.Instance.ServerGeneralSettings.PackagesGalbemex, item.PackageType);
                    // Overwrites the best-before set from settings above, so it is always sent
                    // even when the server disables it.
                    kolli.BestBefore = item.BestBefore;

                    foreach (var subitem in item.KolliRows)
                    {
                        LogistikService.ReportPicklistRequestKolliItemLine line = new LogistikService.ReportPicklistRequestKolliItemLine();
                        line.ArticleNo = subitem.Articlenr;
                        line.BatchNo = subitem.Batchnr;
                        line.DueDate = subitem.DueDate;
                        line.Serial = subitem.Serial;
                        line.Quantity = Convert.ToDouble(subitem.Quantity);
                        line.RowNo = subitem.GalbemexRowNumber;
                        // ItemsPerPallet carries the row's ArticlesScanned count.
                        line.ItemsPerPallet = subitem.ArticlesScanned;
                        lines.Add(line);

                    }

                    kolli.Lines = lines.ToArray();
                    requestObj.Add(kolli);

                }
                return requestObj;
            }
            catch (Exception ex)
            {
            }

            // Reached only after an exception. ReportPicklistCreateFrom then leaves KolliData
            // unset.
            return null;
        }

        #endregion



    }
}
