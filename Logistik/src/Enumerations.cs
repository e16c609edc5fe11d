using Android.Content;
using Android.Content.PM;
using Android.Net;
using Org.Apache.Http.Authentication;
using Android.App;
using Logistik.Barcode;
using System.Net.Http;
using Java.Lang.Reflect;


namespace Logistik
{
}
