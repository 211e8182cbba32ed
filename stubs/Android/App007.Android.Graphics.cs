// Stand-in of the Android platform (Mono.Android, Android.Graphics namespaces: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	// An ARGB colour, kept as its 32 bits.
	public partial struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b)
			: this (255, r, g, b)
		{
		}

		public Color (int a, int r, int g, int b)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color Blue => new Color (unchecked ((int) 0xff0000ff));
		public static Color Gray => new Color (unchecked ((int) 0xff888888));
		public static Color Transparent => new Color (0);

		// "#RRGGBB" or "#AARRGGBB".
		public static Color ParseColor (string colorString)
		{
			if (string.IsNullOrEmpty (colorString) || colorString [0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
				throw new ArgumentException ("Unknown color", nameof (colorString));
			long value = Convert.ToInt64 (colorString.Substring (1), 16);
			if (colorString.Length == 7)
				value |= 0xff000000;
			return new Color (unchecked ((int) value));
		}
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	public partial class Typeface : Java.Lang.Object
	{
		Typeface (string familyName, TypefaceStyle style)
		{
			FamilyName = familyName;
			Style = style;
		}

		public string FamilyName { get; }
		public TypefaceStyle Style { get; }

		public static Typeface Default { get; } = new Typeface (null, TypefaceStyle.Normal);
		public static Typeface DefaultBold { get; } = new Typeface (null, TypefaceStyle.Bold);

		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName, style);
		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface (family?.FamilyName, style);
	}

	public sealed partial class Rect : Java.Lang.Object
	{
		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public int CenterX () => (Left + Right) >> 1;
		public int CenterY () => (Top + Bottom) >> 1;
	}

	public partial class RectF : Java.Lang.Object
	{
		public RectF ()
		{
		}

		public RectF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }

		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
		public Point ()
		{
		}

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		public int X { get; set; }
		public int Y { get; set; }
	}

	public partial class PointF : Java.Lang.Object
	{
		public PointF ()
		{
		}

		public PointF (float x, float y)
		{
			X = x;
			Y = y;
		}

		public float X { get; set; }
		public float Y { get; set; }
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object
	{
		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Enum
		{
			Mode (string name)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
			}

			readonly string name;

			public override string ToString () => name;

			public static Mode SrcIn { get; } = new Mode ("SRC_IN");
			public static Mode SrcAtop { get; } = new Mode ("SRC_ATOP");
			public static Mode Multiply { get; } = new Mode ("MULTIPLY");
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
	}

	public partial class Paint : Java.Lang.Object
	{
		public Paint ()
		{
		}

		public Paint (PaintFlags flags)
		{
			Flags = flags;
		}

		public PaintFlags Flags { get; set; }
		public Color Color { get; set; }
		public float TextSize { get; set; }
		public float StrokeWidth { get; set; }
		public bool AntiAlias { get; set; }
		public Align TextAlign { get; set; }
		public Typeface Typeface { get; private set; }
		public Style PaintStyle { get; private set; }

		public Typeface SetTypeface (Typeface typeface) => Typeface = typeface;
		public void SetStyle (Style style) => PaintStyle = style;

		// No font metrics here: the bounds come back empty.
		public void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			bounds.Left = bounds.Top = bounds.Right = bounds.Bottom = 0;
		}

		public float Ascent () => 0;
		public float Descent () => 0;

		[Register ("android/graphics/Paint$Align", DoNotGenerateAcw = true)]
		public sealed partial class Align : Java.Lang.Enum
		{
			Align (string name)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
			}

			readonly string name;

			public override string ToString () => name;

			public static Align Left { get; } = new Align ("LEFT");
			public static Align Center { get; } = new Align ("CENTER");
			public static Align Right { get; } = new Align ("RIGHT");
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Enum
		{
			Style (string name)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
			}

			readonly string name;

			public override string ToString () => name;

			public static Style Fill { get; } = new Style ("FILL");
			public static Style Stroke { get; } = new Style ("STROKE");
			public static Style FillAndStroke { get; } = new Style ("FILL_AND_STROKE");
		}
	}

	public partial class Canvas : Java.Lang.Object
	{
		public Canvas ()
		{
		}

		public int Width { get; }
		public int Height { get; }

		public virtual void DrawText (string text, float x, float y, Paint paint) { }
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public virtual void DrawRect (Rect r, Paint paint) { }
		public virtual int Save () => 1;
		public virtual void Restore () { }
		public virtual void Translate (float dx, float dy) { }
		public virtual void Scale (float sx, float sy) { }
		public void Scale (float sx, float sy, float px, float py) { }
	}

	public sealed partial class Bitmap : Java.Lang.Object
	{
		public int Width { get; }
		public int Height { get; }

		public void Recycle () { }
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		// No image decoder: nothing is decoded.
		public static Bitmap DecodeFile (string pathName) => null;
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable
	{
		protected Drawable ()
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public int Level { get; private set; }
		public virtual Rect Bounds { get; set; } = new Rect ();
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		public virtual int Alpha { get; set; } = 255;

		public bool SetLevel (int level)
		{
			bool changed = Level != level;
			Level = level;
			return changed;
		}

		public void SetColorFilter (Color color, PorterDuff.Mode mode) { }
		public void SetColorFilter (int color, PorterDuff.Mode mode) { }
		public virtual void SetBounds (int left, int top, int right, int bottom) => Bounds = new Rect (left, top, right, bottom);
		public virtual Drawable Mutate () => this;
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable ()
		{
		}

		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public virtual Color Color { get; set; }
	}

	[Register ("android/graphics/drawable/ClipDrawable", DoNotGenerateAcw = true)]
	public partial class ClipDrawable : Drawable
	{
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public partial class ShapeDrawable : Drawable
	{
		public ShapeDrawable ()
		{
		}

		public Paint Paint { get; } = new Paint ();
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable
	{
		public GradientDrawable ()
		{
		}

		public int Color { get; private set; }
		public int StrokeWidth { get; private set; }
		public int StrokeColor { get; private set; }
		public float CornerRadius { get; set; }

		public virtual void SetColor (int argb) => Color = argb;

		public virtual void SetStroke (int width, Color color)
		{
			StrokeWidth = width;
			StrokeColor = color;
		}
	}
}
