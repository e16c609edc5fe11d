// Stand-in for the SignaturePad component's Android view (SignaturePad.SignaturePadView): a pad
// that keeps the strokes drawn on it and renders them into a Bitmap. Nobody touches a screen here,
// so the host or a test draws with AddStroke.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Color = Android.Graphics.Color;

namespace SignaturePad
{
	/// <summary>
	/// Strokes come only from AddStroke, with no touch input, and ClearLabel has no tap handler,
	/// unlike the real pad, where a finger draws and the clear label wipes the pad. GetImage fills
	/// a bitmap with the background colour and then stamps StrokeColor discs along each stroke. It
	/// crops to the strokes plus a StrokeWidth margin, or uses that size when the view has no size,
	/// and ignores keepAspectRatio.
	/// </summary>
	public class SignaturePadView : RelativeLayout
	{
		readonly List<PointF []> strokes = new List<PointF []> ();
		Color backgroundColor = Color.White;

		public SignaturePadView (Context context) : base (context)
		{
			BackgroundImageView = new ImageView (context);
			SignaturePrompt = new TextView (context) { Text = "X" };
			Caption = new TextView (context);
			ClearLabel = new TextView (context) { Text = "Clear" };
			AddView (BackgroundImageView);
			AddView (SignaturePrompt);
			AddView (Caption);
			AddView (ClearLabel);
		}

		public TextView Caption { get; }
		public TextView ClearLabel { get; }
		public TextView SignaturePrompt { get; }
		public ImageView BackgroundImageView { get; }

		public Color StrokeColor { get; set; } = Color.Black;
		public float StrokeWidth { get; set; } = 2f;

		public new Color BackgroundColor {
			get { return backgroundColor; }
			set { backgroundColor = value; SetBackgroundColor (value); }
		}

		public bool IsBlank => strokes.Count == 0;

		/// <summary>All points drawn, the strokes separated by PointF.Empty.</summary>
		public PointF [] Points {
			get {
				var all = new List<PointF> ();
				foreach (PointF [] stroke in strokes) {
					if (all.Count > 0)
						all.Add (PointF.Empty);
					all.AddRange (stroke);
				}
				return all.ToArray ();
			}
		}

		/// <summary>Draws one stroke through the points (what a finger on the pad does).</summary>
		public void AddStroke (params PointF [] points)
		{
			if (points != null && points.Length > 0)
				strokes.Add (points.ToArray ());
		}

		/// <summary>Clears the pad (the clear label).</summary>
		public void Clear ()
		{
			strokes.Clear ();
		}

		public Bitmap GetImage (bool shouldCrop = true, bool keepAspectRatio = true)
		{
			float pad = Math.Max (1f, StrokeWidth);
			PointF [] all = strokes.SelectMany (s => s).ToArray ();
			float left = 0, top = 0;
			int width = Width, height = Height;
			if (all.Length > 0 && (shouldCrop || width <= 0 || height <= 0)) {
				if (shouldCrop) {
					left = all.Min (p => p.X) - pad;
					top = all.Min (p => p.Y) - pad;
				}
				width = (int) Math.Ceiling (all.Max (p => p.X) + pad - left) + 1;
				height = (int) Math.Ceiling (all.Max (p => p.Y) + pad - top) + 1;
			}
			width = Math.Max (width, 1);
			height = Math.Max (height, 1);

			Bitmap bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			int background = backgroundColor.ToArgb ();
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					bitmap.SetPixel (x, y, background);

			foreach (PointF [] stroke in strokes) {
				for (int i = 0; i < stroke.Length; i++) {
					PointF from = stroke [Math.Max (0, i - 1)], to = stroke [i];
					DrawLine (bitmap, from.X - left, from.Y - top, to.X - left, to.Y - top);
				}
			}
			return bitmap;
		}

		void DrawLine (Bitmap bitmap, float x0, float y0, float x1, float y1)
		{
			float radius = Math.Max (0.5f, StrokeWidth / 2);
			int steps = (int) Math.Ceiling (Math.Max (Math.Abs (x1 - x0), Math.Abs (y1 - y0))) + 1;
			int color = StrokeColor.ToArgb ();
			for (int s = 0; s <= steps; s++) {
				float cx = x0 + (x1 - x0) * s / steps, cy = y0 + (y1 - y0) * s / steps;
				for (int y = (int) Math.Floor (cy - radius); y <= (int) Math.Ceiling (cy + radius); y++)
					for (int x = (int) Math.Floor (cx - radius); x <= (int) Math.Ceiling (cx + radius); x++)
						if (x >= 0 && y >= 0 && x < bitmap.Width && y < bitmap.Height
							&& (x - cx) * (x - cx) + (y - cy) * (y - cy) <= radius * radius)
							bitmap.SetPixel (x, y, color);
			}
		}
	}
}
