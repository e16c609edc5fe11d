using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.App;
using System.Net.Http;
using Android.Graphics;
using Android.Views.InputMethods;
using Android.Util;
using Org.Apache.Http.Authentication;
using Java.Lang.Reflect;


// This namespace holds the models used by the app and should not have any dependency 
// on the Xamarin.Forms or Xamarin.Android namespaces

namespace Logistik.Models.OrderEntry
{
    /// <summary>
    /// Each setting enum's first member is 0, so it is the default for an unset value.
    /// </summary>
    public enum PrintModes
    {
        Never,
        Always,
        DontPrint = Never
    }

    public enum ShowScanningDialogActivity
    {
        Never,
        Always
    }
    /// <summary>
    /// How much one scan adds to a row's quantity: zero, one, a quantity, or the article quantity.
    /// </summary>
    public enum IncreaseScanningMethod
    {
        WithZero,
        WithOne,
        WithQuantity,
        WitharticleQuantity
    }
    /// <summary>
    /// WhenEmailAvailable sends only when the customer has an email address.
    /// </summary>
    public enum SendEmailFlagModes
    {
        Never,
        Always,
        WhenEmailAvailable
    }

    /// <summary>
    /// Empty is 0, so by default no recipient is filled in.
    /// </summary>
    public enum DefaultRecipientModes
    {
        Empty,
        CustomerMail
    }

}
