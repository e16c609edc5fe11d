/*
 * Shows one article's details on a portrait screen whose action bar Up button goes back. OnCreate
 * reads the article from the intent, writes each value into its label with a Swedish caption, and
 * stops with a toast if no article came. Any exception while reading or filling is logged and
 * shown as a toast, leaving the layout as it stood.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Logistik.Models;

namespace Logistik.Activities
{
    /// <summary>
    /// Article card. Callers hand it the article as the Parcelable extra "Product"
    /// (ProductInfoModel), the calling module as "Application" ("Logistik" or "OrderOnline") and,
    /// when the service fetched them, the article's bookings as the text extra "BookingInfo".
    /// </summary>
    [Activity(Label = "Artikelinformation", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ArticleInformation : Activity
    {
        ProductInfoModel product;
        string application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Window features must be requested before SetContentView, since Android refuses them
            // once content has been added.
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.scr_articleinformation);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            try
            {
                // The cast runs only when the extra exists, so product stays null otherwise and
                // the check below catches it.
                if (Intent.GetParcelableExtra("Product") != null)
                {
                    product = Intent.GetParcelableExtra("Product").JavaCast<ProductInfoModel>();
                }
                // Without the extra the module defaults to "Logistik".
                application = Intent.GetStringExtra("Application") ?? "Logistik";

                if (product == null)
                {
                    Toast.MakeText(this, "Ingen artikel", ToastLength.Short).Show();
                    // Returning here leaves every label with its layout default text.
                    return;
                }

                FindViewById<TextView>(Resource.Id.scr_artinfo_artnr).Text = "Artnr: " + product.ProdNo;
                FindViewById<TextView>(Resource.Id.scr_artinfo_name).Text = "Benämning: " + product.ProdName;
                FindViewById<TextView>(Resource.Id.scr_artinfo_extraname).Text = string.IsNullOrEmpty(product.ExtraDescription) ? string.Empty : product.ExtraDescription;
                FindViewById<TextView>(Resource.Id.scr_artinfo_unit).Text = "Enhet: " + product.Unit;
                FindViewById<TextView>(Resource.Id.scr_artinfo_stock).Text = "I lager: " + product.QuantityInStock;
                FindViewById<TextView>(Resource.Id.scr_artinfo_available).Text = "Disponibelt: " + product.AvailableInStock;
                FindViewById<TextView>(Resource.Id.scr_artinfo_stockplace).Text = "Lagerplats: " + product.StockPlace;
                FindViewById<TextView>(Resource.Id.scr_artinfo_barcode).Text = "Streckkod: " + product.Barcode;
                FindViewById<TextView>(Resource.Id.scr_artinfo_supplier).Text = string.IsNullOrEmpty(product.MainSupplier) ? string.Empty : "Huvudleverantör: " + product.MainSupplier;

                // string.Join treats a null note as empty, and Trim drops the leftover newline:
                // Note1 "A" with Note2 null gives "A\n", then "A"; two null notes give "".
                string notes = string.Join("\n", new[] { product.Note1, product.Note2 }).Trim();
                FindViewById<TextView>(Resource.Id.scr_artinfo_notes).Text = notes;

                // The bookings come only when the service setting asks for them; without the
                // extra the field stays empty.
                string bookings = Intent.GetStringExtra("BookingInfo");
                // Whitespace-only booking text counts as absent, so the caption is not shown on
                // its own.
                FindViewById<TextView>(Resource.Id.scr_artinfo_bookings).Text = string.IsNullOrWhiteSpace(bookings) ? string.Empty : "Bokningar:\n" + bookings;
            }
            catch (Exception ex)
            {
                Log.Error("ArticleInformation", ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            // True is returned for every item, so each menu selection counts as handled here.
            return true;
        }
    }
}
