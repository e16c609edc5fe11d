// Stand-in for Android's Android.Graphics.Color struct of Mono.Android: an ARGB value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }
        public Color(byte r, byte g, byte b) : this(r, g, b, 255) { }
        public Color(byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public int ToArgb() { return argb; }

        public static explicit operator int(Color color) { return color.argb; }

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color Gray => new Color(unchecked((int)0xFF808080));
        public static Color Green => new Color(unchecked((int)0xFF008000));
        public static Color Orange => new Color(unchecked((int)0xFFFFA500));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color RoyalBlue => new Color(unchecked((int)0xFF4169E1));
        public static Color Transparent => new Color(0x00FFFFFF);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        /// <summary>"#RRGGBB" or "#AARRGGBB" (as android.graphics.Color.parseColor).</summary>
        public static Color ParseColor(string colorString)
        {
            // Colour names such as "red" or "blue" reach the throw below, whereas Android's
            // parseColor also accepts a fixed set of names as well as the two hex forms.
            if (colorString != null && colorString.Length > 1 && colorString[0] == '#')
            {
                long value;
                if (long.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                {
                    if (colorString.Length == 7) return new Color(unchecked((int)(value | 0xFF000000)));
                    if (colorString.Length == 9) return new Color(unchecked((int)value));
                }
            }
            throw new ArgumentException("Unknown color");
        }

        public bool Equals(Color other) { return argb == other.argb; }
        public override bool Equals(object obj) { return obj is Color c && c.argb == argb; }
        public override int GetHashCode() { return argb; }
        public static bool operator ==(Color a, Color b) { return a.argb == b.argb; }
        public static bool operator !=(Color a, Color b) { return a.argb != b.argb; }

        public override string ToString() { return "#" + argb.ToString("X8"); }
    }
}
