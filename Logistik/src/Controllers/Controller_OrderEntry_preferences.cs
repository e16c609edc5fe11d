/*
 * Defines how an order's rows are sorted and in which direction. OrderSorting has seven distinct
 * values from 1 to 7, and the later names are aliases with the same numbers, for example ArtNr
 * equals ProductNo (1). A switch can therefore list only one name for each number, ToString on an
 * aliased value may return either name, and default(OrderSorting), which is 0, matches no member.
 */
using Logistik.Adapters;
using Logistik.Helpers;
using Logistik.Models.OrderEntry.View;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Widget;
using Logistik.Models.OrderEntry;


namespace Logistik.Controllers
{
    public enum OrderSorting
    {
        ProductNo = 1,
        StockPlace = 2,
        PickedItems = 3,
        ProductNoDesc = 4,
        None = 5,
        PickedItemsStockPlace = 6,
        PickedItemsArticleNo = 7,
        ArtNr = ProductNo,
        ArtNrDescending = ProductNoDesc,
        CoordXYZ = StockPlace,
        OnlyLastPicked = PickedItems,
        Unsorted = None,
        PrimaryIsInPickOrder_SortingOrderBy_Lokation = PickedItemsStockPlace,
        PrimaryIsInPickOrder_SortingOrderBy_ArtNr = PickedItemsArticleNo
    }

    public enum OrderSortingMode
    {
        Asc = 0,
        Desc = 1
    }
}
