using Android.Content;
using Android.Content.PM;
using Android.Net;
using Org.Apache.Http.Authentication;
using Android.App;
using Logistik.Barcode;
using System.Net.Http;
using Java.Lang.Reflect;
using Logistik.Models.OrderEntry;

// This namespace holds the models used by the app and should not have any dependency 
// on the Xamarin.Forms or Xamarin.Android namespaces

namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// Order search fields; the explicit numbers 0 to 9 are the values stored and passed, so
    /// existing members must keep them.
    /// </summary>
    public enum SearchOrderFields
    {
        Ordernr = 0,
        Kundnr = 1,
        Kundnamn = 2,
        Orgnr = 3,
        Orderdatum = 4,
        Levdatum = 5,
        Fakturanr = 6,
        Smart = 7,
        Varref = 8,
        Levnamn = 9
    }
    /// <summary>
    /// Only one search field exists for orders to deliver.
    /// </summary>
    public enum SearchOrdersToDeliveryFields
    {
        Speditör = 0
    }
}
