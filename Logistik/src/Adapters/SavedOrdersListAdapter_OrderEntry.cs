/*
 * Declares EndEditMode, a delegate type that takes a sender object and an int position and returns
 * nothing.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Logistik.Controllers;
using Android.Content;
using Android.Util;
using Android.Graphics;
using System.Runtime;
using Android.OS;
using Android.Graphics.Drawables;
using Logistik.Models.OrderEntry;
using Logistik.Helpers;

namespace Logistik.Adapters
{
    public delegate void EndEditMode(object sender, int pos);
}
