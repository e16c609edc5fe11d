using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Com.Talvavel.Barcode.Decoder;

namespace Com.Talvavel.Barcode.Decoder
{
}
