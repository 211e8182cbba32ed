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

		public static implicit operator int (Color color) => color.argb;

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Transparent => new Color (0);

		// "#RRGGBB" or "#AARRGGBB".
		public static Color ParseColor (string colorString)
		{
			// Only the two hex forms pass; colour names such as "red", which Android's parseColor
			// also accepts, throw ArgumentException here.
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
	}

	public partial class Typeface
	{
		Typeface ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		// No fonts here: every family gives the same plain typeface.
		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface ();
	}

	public partial class Rect
	{
		public Rect ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
		public Point ()
		{
		}

		public int X { get; set; }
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
			public static Mode Multiply { get; } = new Mode ("MULTIPLY");
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
	}

	public partial class Paint
	{
		public Paint ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		/// <summary>
		/// The flags are ignored, so AntiAlias is not recorded; Android sets them on the paint.
		/// </summary>
		public Paint (PaintFlags flags)
			: this ()
		{
		}

		public Color Color { get; set; }
		public float TextSize { get; set; }
		public float StrokeWidth { get; set; }
		public Align TextAlign { get; set; }

		public Typeface SetTypeface (Typeface typeface) => typeface;

		// No font metrics here: the bounds come back empty and the ascent and descent are 0.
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

			public static Align Center { get; } = new Align ("CENTER");
		}
	}

	// Draws nowhere.
	public partial class Canvas
	{
		public virtual void DrawText (string text, float x, float y, Paint paint) { }
		public virtual void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public virtual void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public virtual void Translate (float dx, float dy) { }
		public void Scale (float sx, float sy, float px, float py) { }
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

		int level;

		/// <summary>
		/// Returns true whenever the level changes; in Android the answer comes from onLevelChange,
		/// which is false on the base Drawable and true on ClipDrawable.
		/// </summary>
		public bool SetLevel (int level)
		{
			bool changed = this.level != level;
			this.level = level;
			return changed;
		}

		/// <summary>
		/// Ignored here; Android tints the drawable with the colour in the given mode.
		/// </summary>
		public void SetColorFilter (Color color, PorterDuff.Mode mode) { }

		// No state is shared between drawables here, so each is already mutable.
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

		/// <summary>
		/// Ignored here; Android sets the fill colour of the gradient drawable.
		/// </summary>
		public virtual void SetColor (int argb) { }
	}
}
