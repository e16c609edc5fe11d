/*
 * Captures a handwritten signature on a SignaturePadView that is built and styled in code, in
 * reverse-landscape orientation. It hands the result back to the calling activity. OnResume
 * deletes any existing image at the external storage path for Defs.deliveryImageName, so a file
 * there can only come from a save made in this session. The save menu item writes the pad as a PNG
 * to that path and returns Result.Ok with the "signature" extra set to true. Back, the up arrow
 * and a failed save return Result.Canceled. A blank pad only shows an alert and leaves the
 * activity open.
 */
using System;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Application = Android.App.Application;
using System.Drawing;
using SignaturePad;
using System.IO;
using Logistik.Helpers;
using Android.Content.PM;

namespace Logistik
{
    [Activity(Label = "Signatur", ScreenOrientation = ScreenOrientation.ReverseLandscape)]
    public class Signature : Activity
    {
        private System.Drawing.PointF[] points;
        private RelativeLayout signaturelayout;
        private SignaturePadView signature;
        private IMenuItem saveItem;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.signature);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            this.signaturelayout = FindViewById<RelativeLayout>(Resource.Id.signaturelayout);

            // The pad is created in code, configured below, and added to signaturelayout only at
            // the end of OnCreate.
            signature = new SignaturePadView(this);
            signature.Caption.Text = "Ange din signatur";
            signature.Caption.SetTextColor(Android.Graphics.Color.Black);
            signature.Caption.SetTypeface(Typeface.Serif, TypefaceStyle.Italic);
            signature.Caption.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);

            var clearLayout = signature.ClearLabel.LayoutParameters;
            clearLayout.Width = LinearLayout.LayoutParams.WrapContent;
            clearLayout.Height = LinearLayout.LayoutParams.WrapContent;

            // Hiding the clear label removes the pad's own clear control from view.
            signature.ClearLabel.Visibility = ViewStates.Gone;
            signature.ClearLabel.Gravity = GravityFlags.CenterHorizontal;

            signature.SignaturePrompt.Text = string.Empty;
            signature.SignaturePrompt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            signature.SignaturePrompt.SetTextSize(Android.Util.ComplexUnitType.Sp, 32);

            // These settings give black strokes 5 units wide on a white background.
            signature.BackgroundColor = Android.Graphics.Color.White;
            signature.StrokeColor = Android.Graphics.Color.Black;
            signature.StrokeWidth = 5f;

            // Adjust the hint BackgroundImageView
            signature.BackgroundImageView.SetAlpha(16);
            // Lets the background image keep its aspect ratio within its bounds.
            signature.BackgroundImageView.SetAdjustViewBounds(true);

            // This same full-size, centred layout object is used for the background image view and
            // for adding the pad itself to signaturelayout.
            var bgImageLayoutParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
            bgImageLayoutParams.AddRule(LayoutRules.CenterInParent);

            signature.BackgroundImageView.LayoutParameters = bgImageLayoutParams;

            var captionLayout = signature.Caption;
            // Keeps the side padding and sets the top padding to 1 and the bottom padding to 25.
            captionLayout.SetPadding(captionLayout.PaddingLeft, 1, captionLayout.PaddingRight, 25);

            signaturelayout.AddView(signature, bgImageLayoutParams);
        }

        #region Activity Lifecycle Methods

        /// <summary>
        /// Runs on every resume, not only the first. A signature file left from an earlier run is
        /// removed so it cannot be returned as a new signature.
        /// </summary>
        protected override void OnResume()
        {
            string extStorageImagePath = ShellHelper.GetExternalStorageImagePath(Defs.deliveryImageName);
            if (File.Exists(extStorageImagePath))
            {
                File.Delete(extStorageImagePath);
            }

            base.OnResume();
        }

        /// <summary>
        /// Forces a garbage collection before finishing and ignores any exception from it.
        /// </summary>
        public override void Finish()
        {
            try
            {
                GC.Collect();
            }
            catch
            {
            }

            base.Finish();
        }

        /// <summary>
        /// Leaving by back always reports Result.Canceled to the caller, so no signature is
        /// returned.
        /// </summary>
        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(DeliverySignatureOrderDetails));
            SetResult(Result.Canceled, intent);
            this.Finish();

            base.OnBackPressed();
        }
        #endregion

        #region Option Menu Methods

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Inflates items_menu and keeps its signature save item.
            MenuInflater.Inflate(Resource.Menu.items_menu, menu); // Inflate the Items_menu with new View Items Only menu item
            this.saveItem = menu.FindItem(Resource.Id.signatureSave);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Up acts like back; the save item tries to store the signature. The method returns true
        /// for every item.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.OnBackPressed();
                    break;
                case Resource.Id.signatureSave:
                    SaveSignatureAsImage();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Adds nothing of its own and only calls the base implementation.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }
        #endregion


        #region Methods

        // Convert the signature to an image, save it to the device and return to the previous activity
        private void SaveSignatureAsImage()
        {
            // An empty pad saves nothing: the activity stays open and no result is set.
            if (this.signature.IsBlank)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetMessage("Ingen signatur att spara");
                alert.SetNeutralButton("Ok", (c, ev) =>
                {
                    alert.Dispose();
                });

                alert.Create().Show();
            }
            else
            {
                var intent = new Intent(this, typeof(DeliverySignatureOrderDetails));
                try
                {
                    points = signature.Points;
                    // The pad's points are kept, and the drawing is rendered to a bitmap for
                    // saving.
                    var image = signature.GetImage(true, true);

                    string extStorageImagePath = ShellHelper.GetExternalStorageImagePath(Defs.deliveryImageName);
                    // FileMode.Create creates the file, or truncates it if it already exists, at
                    // the same path OnResume clears.
                    var stream = new FileStream(extStorageImagePath, FileMode.Create);
                    // PNG is lossless, so the quality value of 100 does not change the output.
                    image.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
                    stream.Close();

                    // The file's presence is checked again after the stream is closed, before
                    // success is reported.
                    if (!System.IO.File.Exists(extStorageImagePath))
                        throw new Exception("Signaturen är inte sparat på enheten.");

                    // The caller receives "signature" = true only on this path.
                    intent.PutExtra("signature", true);
                    SetResult(Result.Ok, intent);
                    this.Finish();
                }
                catch (Exception ex)
                {
                    // Any failure in rendering or writing is shown to the user, logged, and
                    // returned to the caller as Result.Canceled.
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });

                    Android.Util.Log.Error("SaveSignatureAsImage", ex.Message);

                    SetResult(Result.Canceled, intent);
                    this.Finish();
                }
            }
        }
        #endregion
    }
}
