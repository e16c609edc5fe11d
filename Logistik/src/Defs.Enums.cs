/*
 * Collects the enums used across the app for barcode data, search fields, quantity, print,
 * back-order and dialog modes. Most have no explicit numbers, so their values start at 0 in
 * declaration order, and reordering or inserting a member changes the integer every later name
 * maps to. The enums that set numbers explicitly keep their values whatever the declaration order.
 */
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database.Sqlite;
using Android.Graphics;
using Android.Graphics.Drawables;
using System;

namespace Logistik
{
    public enum DataType
    {
        BATCHNR,
        SERIALNR,
        BESTBEFORE,
        QUANTITY,
        SSCC,
        ITEM
    }

    public enum TGetBookingsSearchFields
    {
        BookingNo,
        SupplierNo,
        SupplierName,
        SupplierOrderNo
    }

    public enum BCType
    {
        /// <summary>
        /// All eight names sit on one line, so ARTICLENO is 0 and NONE is 7.
        /// </summary>
        ARTICLENO, GS1, EAN13, EAN8, EAN_WEIGHT, EAN_PRICE, CODE39, NONE
    }

    public enum TOrderDetailQuantityMode
    {
        Quantity,
        Adding
    }

    public enum TSearchOrderForPick
    {
        All,
        Dispatcher,
        Orderno,
        CustomerNo,
        CustomerName,
        OrderNoPartial
    }

    public enum TScannerBarcodeType
    {
        AiCode,
        EanCode,
        Delimited
    }

    public enum TOrderTextRowsMethod
    {
        /// <summary>
        /// The numbers are set explicitly, so None stays 0 and Grouped stays 2 even if the members
        /// are reordered.
        /// </summary>
        None = 0,
        All = 1,
        Grouped = 2
    }

    public enum OrderListReturnMode
    {
        ToTopOfList,
        ToLastPickedLine,
        None
    }

    public enum TAterrapportMode
    {
        Add,
        Edit,
        Delete
    }

    public enum TArtikelRadTyp
    {
        Undefined, PackageHead, PackageRow
    }

    public enum TOrderPackagesPickMethod
    {
        Undefined,
        NoPackages,
        ShowHeadOnly,
        ShowRowsOnly,
        DetailedRowPickMode
    }

    public enum TOrderDetailQtyModes
    {
        DelQtyFromOrder, DelQtyFromBarcode, LeaveEmpty, DelQtyFixedValue, DelQtyFromOrdered
    }

    public enum TOrderDisplayShipDateModes
    {
        Never, Always
    }

    // TAiCodeField = ekvivalens till AIFields i svc
    public enum TAiCodeField
    {
        /// <summary>
        /// The names are lowercase as written; none is 0 and length is 5.
        /// </summary>
        none, one, quantity, weight, volume, length
    }

    public enum TAiMappableFields
    {
        none,
        unit,
        anm1,
        anm2
    }

    public enum TOrderBackOrderMode
    {
        AlwaysValue, AlwaysZero
    }

    public enum TDisplayOrderedAmountModes
    {
        Never, Always
    }

    public enum TOrderDetailOnGenericBarcode : int
    {
        /// <summary>
        /// Fail is 0, so an unset or default value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Batchnr = 1,
        Serial = 2,
        DueDate = 3,
        Increment = 4
    }

    public enum TLevSokFalt : int
    {
        levnr,
        levnamn
    }

    public enum TLogArtikelsokFalt
    {
        artnr_fuzzy,
        ben,
        streckkod,
        artnr_exakt,
        artnr_galbemex,
        streckkod_galbemex
    }
    public enum TPicklistOrderModes
    {
        /// <summary>
        /// Single and Multiple are fixed at 0 and 1.
        /// </summary>
        Single = 0,
        Multiple = 1
    }

    public enum TShowChangeDispatcherModes
    {
        Never, Always
    }

    public enum TShowChangeWayOfDeliveryModes
    {
        Never, Always
    }

    public enum TPrintMode
    {
        Ask, Never, Always
    }

    public enum TDeliveryBackOrderModes
    {
        AlwaysBackOrder,
        NoBackOrder,
        Ask
    }

    public enum TGenericFeatureMode
    {
        Disabled, Enabled
    }

    public enum TManualDeliveryInPriceMode
    {
        UseTotal, UseInPriceOnly
    }

    public enum TCreateBestMode
    {
        ByMainSupplier, BySupplier,
        /// <summary>
        /// ByArticle is an alias of ByMainSupplier and shares its value 0, while BySupplier is 1.
        /// </summary>
        ByArticle = ByMainSupplier
    }

    public enum TOrderDisplayKolliDialogModes
    {
        Never, SingleAfterRows, ManyDuringPick, ManyAfterAllRows
    }
}
