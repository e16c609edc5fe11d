using Logistik.Controllers;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Text;
using Java.Util;
using Org.Apache.Http.Client;
using Org.Apache.Http.Impl.Client;
using Org.Apache.Http.Client.Methods;
using Org.Apache.Http;
using Org.Json;
using Org.Apache.Http.Protocol;
using Org.Apache.Http.Params;
using Java.Net;
using Android.Nfc;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.Provider;
using Logistik.Helpers;
using Android.Media;
using Logistik.Activities;
namespace Logistik
{
}
