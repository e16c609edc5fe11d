using Android.Graphics;
using Android.Graphics.Drawables;

namespace Logistik.Helpers
{
    /// <summary>
    /// Colours of the parcels (kolli): parcel number n has colour n of a fixed palette, repeating
    /// after the last one. colorIndex is the colour handed out last; set it to 0 to start again
    /// from parcel colour 1.
    /// </summary>
    public static class ColorHelper
    {
        private static readonly string[] palette =
        {
            "#9E9E9E", // 0: no parcel
            "#4CAF50",
            "#2196F3",
            "#FF9800",
            "#9C27B0",
            "#F44336",
            "#009688",
            "#FFC107",
            "#3F51B5",
            "#795548",
            "#E91E63",
        };

        public static int colorIndex = 0;

        /// <summary>
        /// Moves to the next parcel colour and returns it.
        /// </summary>
        public static Color GetSetNextColor()
        {
            colorIndex++;
            return GetColorByKolliNr(colorIndex);
        }

        /// <summary>
        /// The parcel colour handed out last.
        /// </summary>
        public static Color GetSetCurrectColor()
        {
            return GetColorByKolliNr(colorIndex);
        }

        /// <summary>
        /// The colour of parcel number kolliNr.
        /// </summary>
        public static Color GetColorByKolliNr(int kolliNr)
        {
            if (kolliNr <= 0)
                return Color.ParseColor(palette[0]);
            return Color.ParseColor(palette[1 + (kolliNr - 1) % (palette.Length - 1)]);
        }

        /// <summary>
        /// A rounded button background in the colour of parcel number kolliNr.
        /// </summary>
        public static Drawable SetKolliOnBtnByKolliNr(int kolliNr)
        {
            var drawable = new GradientDrawable();
            drawable.SetColor((int)GetColorByKolliNr(kolliNr));
            drawable.SetCornerRadius(12);
            drawable.SetShape(ShapeType.Rectangle);
            return drawable;
        }

        /// <summary>
        /// An oval button background in the given colour.
        /// </summary>
        public static Drawable SetColorandOvalBtn(Color color)
        {
            var drawable = new GradientDrawable();
            drawable.SetColor((int)color);
            drawable.SetShape(ShapeType.Oval);
            return drawable;
        }

        /// <summary>
        /// The colour with red, green and blue each cut to (factor - 1) / factor, alpha kept;
        /// factor 4 gives three quarters of each.
        /// </summary>
        public static int darker(int color, int factor)
        {
            if (factor <= 0)
                return color;
            int a = (color >> 24) & 0xFF;
            int r = ((color >> 16) & 0xFF) * (factor - 1) / factor;
            int g = ((color >> 8) & 0xFF) * (factor - 1) / factor;
            int b = (color & 0xFF) * (factor - 1) / factor;
            return (a << 24) | (r << 16) | (g << 8) | b;
        }
    }
}
