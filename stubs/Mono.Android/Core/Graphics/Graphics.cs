// Stand-in for Android's Android.Graphics types of Mono.Android other than Color: Typeface, paint
// flags, and Bitmap (ARGB pixels in memory; Compress(Png) writes a real PNG; BitmapFactory reads
// such 8-bit RGBA PNG files back).
using System;
using System.IO;
using System.IO.Compression;

namespace Android.Graphics
{
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
    }

    public class Typeface : Java.Lang.Object
    {
        Typeface(string family, TypefaceStyle style) { Family = family; Style = style; }

        internal string Family { get; }
        internal TypefaceStyle Style { get; }

        public static Typeface DefaultBold { get; } = new Typeface("sans-serif", TypefaceStyle.Bold);
        public static Typeface Serif { get; } = new Typeface("serif", TypefaceStyle.Normal);
        public static Typeface SansSerif { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);

        public override string ToString() { return Family + (Style != TypefaceStyle.Normal ? " " + Style : ""); }
    }

    [Flags]
    public enum PaintFlags
    {
        StrikeThruText = 0x10,
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        readonly int[] pixels;

        Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
            pixels = new int[width * height];
        }

        public int Width { get; }
        public int Height { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0) throw new ArgumentException("width and height must be > 0");
            return new Bitmap(width, height);
        }

        /// <summary>
        /// Coordinates are not checked against Width and Height here: an x past Width but still
        /// inside the array gives a pixel of another row, and anything outside the array gives
        /// IndexOutOfRangeException, whereas Android throws IllegalArgumentException for any point
        /// outside the bitmap.
        /// </summary>
        public int GetPixel(int x, int y) { return pixels[y * Width + x]; }
        public void SetPixel(int x, int y, int color) { pixels[y * Width + x] = color; }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // Every format is written as PNG (lossless), which is what the app asks for.
            WritePng(stream);
            return true;
        }

        void WritePng(Stream stream)
        {
            stream.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13];
            BigEndian(ihdr, 0, Width);
            BigEndian(ihdr, 4, Height);
            ihdr[8] = 8;   // bit depth
            ihdr[9] = 6;   // RGBA
            Chunk(stream, "IHDR", ihdr);
            using (var raw = new MemoryStream())
            {
                using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
                {
                    var row = new byte[1 + Width * 4];
                    for (int y = 0; y < Height; y++)
                    {
                        row[0] = 0;
                        for (int x = 0; x < Width; x++)
                        {
                            int c = pixels[y * Width + x];
                            row[1 + x * 4] = (byte)(c >> 16);
                            row[2 + x * 4] = (byte)(c >> 8);
                            row[3 + x * 4] = (byte)c;
                            row[4 + x * 4] = (byte)(c >> 24);
                        }
                        z.Write(row, 0, row.Length);
                    }
                }
                Chunk(stream, "IDAT", raw.ToArray());
            }
            Chunk(stream, "IEND", new byte[0]);
        }

        internal static Bitmap ReadPng(byte[] data)
        {
            if (data.Length < 8 || data[0] != 137 || data[1] != 80) return null;
            int pos = 8, width = 0, height = 0;
            var idat = new MemoryStream();
            while (pos + 8 <= data.Length)
            {
                int len = (data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3];
                string type = System.Text.Encoding.ASCII.GetString(data, pos + 4, 4);
                if (type == "IHDR")
                {
                    width = (data[pos + 8] << 24) | (data[pos + 9] << 16) | (data[pos + 10] << 8) | data[pos + 11];
                    height = (data[pos + 12] << 24) | (data[pos + 13] << 16) | (data[pos + 14] << 8) | data[pos + 15];
                    if (data[pos + 16] != 8 || data[pos + 17] != 6 || data[pos + 20] != 0) return null; // only 8-bit RGBA, not interlaced
                }
                else if (type == "IDAT") idat.Write(data, pos + 8, len);
                pos += 12 + len;
            }
            if (width <= 0 || height <= 0) return null;
            var bmp = new Bitmap(width, height);
            idat.Position = 0;
            using (var z = new ZLibStream(idat, CompressionMode.Decompress))
            {
                int stride = width * 4;
                var prev = new byte[stride];
                var cur = new byte[stride];
                for (int y = 0; y < height; y++)
                {
                    int filter = z.ReadByte();
                    z.ReadExactly(cur, 0, stride);
                    for (int i = 0; i < stride; i++)
                    {
                        int a = i >= 4 ? cur[i - 4] : 0, b = prev[i], c = i >= 4 ? prev[i - 4] : 0;
                        int p;
                        switch (filter)
                        {
                            case 1: p = a; break;
                            case 2: p = b; break;
                            case 3: p = (a + b) / 2; break;
                            case 4:
                                int pa = Math.Abs(b - c), pb = Math.Abs(a - c), pc = Math.Abs(a + b - 2 * c);
                                p = pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
                                break;
                            default: p = 0; break;
                        }
                        cur[i] = (byte)(cur[i] + p);
                    }
                    for (int x = 0; x < width; x++)
                        bmp.pixels[y * width + x] = (cur[x * 4 + 3] << 24) | (cur[x * 4] << 16) | (cur[x * 4 + 1] << 8) | cur[x * 4 + 2];
                    var t = prev; prev = cur; cur = t;
                }
            }
            return bmp;
        }

        static void BigEndian(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            BigEndian(head, 0, data.Length);
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = Crc(head, 4, 4, 0xFFFFFFFF);
            crc = Crc(data, 0, data.Length, crc) ^ 0xFFFFFFFF;
            var tail = new byte[4];
            BigEndian(tail, 0, (int)crc);
            s.Write(tail, 0, 4);
        }

        static uint Crc(byte[] buf, int off, int len, uint crc)
        {
            for (int i = off; i < off + len; i++)
            {
                crc ^= buf[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return crc;
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat(string name) { Name = name; }
            internal string Name { get; }
            public static CompressFormat Png { get; } = new CompressFormat("PNG");
            public override string ToString() { return Name; }
        }

        public sealed class Config : Java.Lang.Object
        {
            Config() { }
            public static Config Argb8888 { get; } = new Config();
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Decodes the file (PNG of 8-bit RGBA, as Bitmap.Compress writes); null if it can't.</summary>
        public static Bitmap DecodeFile(string pathName)
        {
            // Only these two exception types become null: an UnauthorizedAccessException for an
            // unreadable file, or chunk data cut short so that ReadPng indexes past the array,
            // still throws, whereas Android's decodeFile returns null when the file cannot be
            // opened or decoded.
            try { return Bitmap.ReadPng(File.ReadAllBytes(pathName)); }
            catch (IOException) { return null; }
            catch (InvalidDataException) { return null; }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }

    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
    }

    public class GradientDrawable : Drawable
    {
        /// <summary>Host view: the shape, colour and corner radius set.</summary>
        public ShapeType Shape { get; private set; }
        public int Color { get; private set; }
        public float CornerRadius { get; private set; }

        public void SetShape(ShapeType shape) { Shape = shape; }
        public void SetColor(int argb) { Color = argb; }
        public void SetCornerRadius(float radius) { CornerRadius = radius; }
    }
}
