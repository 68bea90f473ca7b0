// Stand-in for Android.Graphics and Android.Graphics.Drawables (Mono.Android): colours, typefaces, drawables
// (named, not drawn) and bitmaps, whose decoding, scaling and compressing hand on to SkiaSharp.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb) { this.argb = argb; }

		public static Color Black { get { return new Color(unchecked((int)0xFF000000)); } }
		public static Color White { get { return new Color(unchecked((int)0xFFFFFFFF)); } }
		public static Color Red { get { return new Color(unchecked((int)0xFFFF0000)); } }
		public static Color Orange { get { return new Color(unchecked((int)0xFFFFA500)); } }

		/// <summary>"#RRGGBB", "#AARRGGBB", "#RGB" or "#ARGB".</summary>
		public static Color ParseColor(string colorString)
		{
			var hex = colorString.Trim().TrimStart('#');
			if (hex.Length == 3 || hex.Length == 4) {
				var expanded = "";
				foreach (var c in hex)
					expanded += new string(c, 2);
				hex = expanded;
			}
			if (hex.Length == 6)
				hex = "FF" + hex;
			if (hex.Length != 8)
				throw new ArgumentException("Unknown color " + colorString);
			return new Color(unchecked((int)uint.Parse(hex, NumberStyles.HexNumber)));
		}

		public override string ToString() { return "#" + argb.ToString("X8"); }
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
	}

	/// <summary>A font family; the app passes none (null), so only the style counts here.</summary>
	public class Typeface : Java.Lang.Object
	{
		Typeface() { }
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal SKBitmap Image { get; private set; }

		internal Bitmap(SKBitmap image) { Image = image; }

		public int Width { get { return Image.Width; } }
		public int Height { get { return Image.Height; } }

		public enum CompressFormat
		{
			Png = 1,
		}

		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var scaled = src.Image.Resize(new SKImageInfo(dstWidth, dstHeight), filter ? new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest));
			return new Bitmap(scaled);
		}

		/// <summary>Writes the image as PNG (the one format the app asks for).</summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			using (var data = Image.Encode(SKEncodedImageFormat.Png, quality)) {
				if (data == null)
					return false;
				data.SaveTo(stream);
				return true;
			}
		}
	}

	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeFile(string pathName, Options opts)
		{
			if (!File.Exists(pathName))
				return null;
			using (var stream = File.OpenRead(pathName))
				return DecodeStream(stream, opts);
		}

		/// <summary>Decodes an image; with InJustDecodeBounds only its size, with InSampleSize (rounded down
		/// to a power of two) at that fraction of its size. Null when the data is no image.</summary>
		static Bitmap DecodeStream(Stream stream, Options opts)
		{
			var buffer = new MemoryStream();
			stream.CopyTo(buffer);
			buffer.Position = 0;
			using (var codec = SKCodec.Create(buffer)) {
				if (codec == null)
					return null;
				if (opts != null) {
					opts.OutWidth = codec.Info.Width;
					opts.OutHeight = codec.Info.Height;
					if (opts.InJustDecodeBounds)
						return null;
				}
				var decoded = SKBitmap.Decode(codec);
				if (decoded == null)
					return null;
				int sample = 1;
				while (opts != null && sample * 2 <= opts.InSampleSize)
					sample *= 2;
				if (sample > 1) {
					var scaled = decoded.Resize(new SKImageInfo(Math.Max(1, decoded.Width / sample), Math.Max(1, decoded.Height / sample)), new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear));
					decoded.Dispose();
					decoded = scaled;
				}
				if (opts != null) {
					opts.OutWidth = decoded.Width;
					opts.OutHeight = decoded.Height;
				}
				return new Bitmap(decoded);
			}
		}
	}
}

namespace Android.Graphics.Drawables
{
	/// <summary>A drawable resource, known by name: the art is not drawn on this host.</summary>
	public class Drawable : Java.Lang.Object
	{
		internal Drawable(string name) { Name = name; }

		public string Name { get; private set; }

		public override string ToString() { return Name; }
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable(Color color) : base(color.ToString()) { Color = color; }

		public Color Color { get; private set; }
	}
}
