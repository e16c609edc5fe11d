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

namespace Logistik
{
}
