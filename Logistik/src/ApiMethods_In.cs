using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Widget;
using Java.IO;
using Logistik.Helpers;
using System.Timers;

namespace Logistik
{
}
