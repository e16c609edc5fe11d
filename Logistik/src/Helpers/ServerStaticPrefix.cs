/*
 * Lists seven service prefixes with values 0 to 6 in declaration order. The Description text of
 * each prefix matches its member name, so reading the attribute or calling ToString gives the same
 * string, for example "LogistikRO" for value 2.
 */
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Org.Apache.Http.Authentication;
using Android.App;
using Logistik.Barcode;
using System.Net.Http;
using Java.Lang.Reflect;

namespace Logistik.Helpers
{
    public enum ServerStaticPrefix
    {
        [System.ComponentModel.Description("OO4Svc")]
        OO4Svc,
        [System.ComponentModel.Description("Logistik")]
        Logistik,
        [System.ComponentModel.Description("LogistikRO")]
        LogistikRO,
        [System.ComponentModel.Description("AuthService")]
        AuthService,
        [System.ComponentModel.Description("PrintService")]
        PrintService,
        [System.ComponentModel.Description("FraktExport")]
        FraktExport,
        [System.ComponentModel.Description("MainService")]
        MainService
    }
}
