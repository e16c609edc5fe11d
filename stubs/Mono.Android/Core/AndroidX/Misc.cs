// Stand-ins for AndroidX CardView (AndroidX.CardView.Widget) and FileProvider (AndroidX.Core.Content)
// of the Xamarin AndroidX bindings.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        protected CardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.Content
{
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>A content: Uri for the file, as FileProvider gives it (content://authority/root/name).</summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return Android.Net.Uri.Parse("content://" + authority + "/root" + file.AbsolutePath);
        }
    }
}
