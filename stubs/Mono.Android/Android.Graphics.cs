// Stand-in for Android (Mono.Android): android.graphics; pictures are blank placeholders that keep their source and size, and nothing is drawn.
using System;
using System.Globalization;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
	/// <summary>
	/// ParseColor takes only the two hex forms, so a color name such as "red", which Android
	/// accepts, throws here.
	/// </summary>
	public struct Color
	{
		readonly int Argb;

		public Color(int argb)
		{
			Argb = argb;
		}

		public static Color Black { get { return new Color(unchecked((int)0xFF000000)); } }
		public static Color DarkGray { get { return new Color(unchecked((int)0xFF444444)); } }
		public static Color Green { get { return new Color(unchecked((int)0xFF00FF00)); } }
		public static Color White { get { return new Color(unchecked((int)0xFFFFFFFF)); } }
		public static Color Transparent { get { return new Color(0); } }

		/// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
		public static Color ParseColor(string colorString)
		{
			if (colorString == null || colorString.Length != 7 && colorString.Length != 9 || colorString[0] != '#')
				throw new ArgumentException("Unknown color");
			uint argb = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber);
			return new Color((int)(colorString.Length == 7 ? argb | 0xFF000000 : argb));
		}

		public int ToArgb()
		{
			return Argb;
		}
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		/// <summary>The drawable resource or file the picture came from, if any.</summary>
		internal readonly int ResourceId;
		internal readonly string Path;

		internal Bitmap(int width, int height, int resourceId, string path)
		{
			Width = width;
			Height = height;
			ResourceId = resourceId;
			Path = path;
		}

		public int Width { get; private set; }

		public int Height { get; private set; }

		public bool IsRecycled
		{
			get { return false; }
		}

		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
		{
			// The region is not checked against the source picture, unlike Android, which throws
			// when it falls outside.
			return new Bitmap(width, height, source.ResourceId, source.Path);
		}

		public static Bitmap CreateBitmap(int width, int height, Config config)
		{
			return new Bitmap(width, height, 0, null);
		}

		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			return new Bitmap(dstWidth, dstHeight, src.ResourceId, src.Path);
		}

		/// <summary>A blank picture has no pixels to encode: nothing is written; one from a file is written as that file's bytes.</summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			// Format and quality are ignored: a picture from a file is copied to the stream byte
			// for byte, where Android re-encodes the pixels.
			if (Path != null)
				stream.Write(File.ReadAllBytes(Path));
			return true;
		}

		public sealed class Config : Java.Lang.Enum
		{
			public static Config Argb8888 { get; } = new Config();
		}

		public sealed class CompressFormat : Java.Lang.Enum
		{
			public static CompressFormat Jpeg { get; } = new CompressFormat();
		}
	}

	/// <summary>Decodes nothing: a known drawable or an existing file gives a 64 x 64 placeholder, anything else null.</summary>
	public class BitmapFactory : Java.Lang.Object
	{
		const int Size = 64;

		public static Bitmap DecodeResource(Resources res, int id)
		{
			return Resources.NameOf("Drawable", id) == null ? null : new Bitmap(Size, Size, id, null);
		}

		public static Bitmap DecodeFile(string pathName)
		{
			return DecodeFile(pathName, null);
		}

		public static Bitmap DecodeFile(string pathName, Options opts)
		{
			if (!File.Exists(pathName))
				return null;
			// InSampleSize is never read, so the reported size stays 64 whatever sample factor is
			// asked for.
			if (opts != null) {
				opts.OutWidth = Size;
				opts.OutHeight = Size;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return new Bitmap(Size, Size, 0, pathName);
		}

		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutHeight { get; set; }
			public int OutWidth { get; set; }
		}
	}

	public class Shader : Java.Lang.Object
	{
		public sealed class TileMode : Java.Lang.Enum
		{
			public static TileMode Clamp { get; } = new TileMode();
		}
	}

	public class BitmapShader : Shader
	{
		public BitmapShader(Bitmap bitmap, TileMode tileX, TileMode tileY)
		{
		}
	}

	public class Paint : Java.Lang.Object
	{
		public Color Color { get; set; }
		public bool AntiAlias { get; set; }
		public float StrokeWidth { get; set; }

		public Shader SetShader(Shader shader)
		{
			return shader;
		}

		public void SetStyle(Style style)
		{
		}

		public sealed class Style : Java.Lang.Enum
		{
			public static Style Stroke { get; } = new Style();
		}
	}

	public class Canvas : Java.Lang.Object
	{
		public Canvas(Bitmap bitmap)
		{
		}

		public void DrawCircle(float cx, float cy, float radius, Paint paint)
		{
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; private set; }
	}

	public class LayerDrawable : Drawable
	{
		internal readonly Drawable[] Layers;

		public LayerDrawable(Drawable[] layers)
		{
			Layers = layers;
		}
	}

	public class ShapeDrawable : Drawable
	{
		internal readonly Shapes.Shape Shape;

		public ShapeDrawable(Shapes.Shape s)
		{
			Shape = s;
		}

		public Paint Paint { get; } = new Paint();

		public void SetIntrinsicHeight(int height)
		{
		}

		public void SetIntrinsicWidth(int width)
		{
		}

		public void SetPadding(int left, int top, int right, int bottom)
		{
		}
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	public abstract class Shape : Java.Lang.Object
	{
	}

	public class RectShape : Shape
	{
	}

	public class OvalShape : RectShape
	{
	}

	public class ArcShape : RectShape
	{
		public ArcShape(float startAngle, float sweepAngle)
		{
		}
	}
}
