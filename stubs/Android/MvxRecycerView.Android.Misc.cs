// Stand-in of the Android platform (Mono.Android: Android.Util, Android.Media, Android.Provider, Android.Database, Android.Animation, Android.InputMethodServices, Android.Opengl, Android.Text.Style), for compiling only; no JVM behind it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics ()
		{
		}

		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; } = 1;
	}

	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public partial class TypedValue : Java.Lang.Object
	{
		public TypedValue ()
		{
		}

		public int ResourceId { get; set; }

		// Converts a size in the given unit to pixels with the metrics given, as Android does.
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Px: return value;
			case ComplexUnitType.Dip: return value * metrics.Density;
			}
			return 0;
		}
	}

	// The Android log; with no logcat the lines go nowhere.
	public static partial class Log
	{
		public static int Verbose (string tag, string msg) => 0;
		public static int Debug (string tag, string msg) => 0;
		public static int Info (string tag, string msg) => 0;
	}
}

namespace Android.Media
{
	public enum Stream
	{
		Music = 3,
	}

	// Sound samples by id; with no audio output nothing is played.
	public partial class SoundPool : Java.Lang.Object
	{
		int lastSampleId;

		public SoundPool (int maxStreams, Stream streamType, int srcQuality)
		{
		}

		/// <summary>
		/// Hands out 1, 2, 3 in call order for each pool and never reads the resource; Android also
		/// returns a nonzero sample id, but it loads the sound in the background.
		/// </summary>
		public int Load (Context context, int resId, int priority) => ++lastSampleId;
		/// <summary>
		/// Always returns 0, which Android's SoundPool returns only when playback fails, so callers
		/// here see every play as failed.
		/// </summary>
		public int Play (int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate) => 0;
	}

	[Register ("android/media/Image", DoNotGenerateAcw = true)]
	public abstract partial class Image : Java.Lang.Object
	{
		protected Image (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Provider
{
	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public partial class Settings : Java.Lang.Object
	{
		// System settings by name; with no device settings every lookup gives the default.
		[Register ("android/provider/Settings$Global", DoNotGenerateAcw = true)]
		public sealed partial class Global : Java.Lang.Object
		{
			public const string AutoTime = "auto_time";

			public static int GetInt (ContentResolver cr, string name, int def) => def;
		}

		[Register ("android/provider/Settings$System", DoNotGenerateAcw = true)]
		public sealed partial class System : Java.Lang.Object
		{
			public const string AutoTime = "auto_time";

			/// <summary>
			/// Always returns def, as Global does here; on a device, Android reads the stored value
			/// and falls back to def only when the name is not found.
			/// </summary>
			public static int GetInt (ContentResolver cr, string name, int def) => def;
		}
	}
}

namespace Android.Database
{
	[Register ("android/database/SQLException", DoNotGenerateAcw = true)]
	public partial class SQLException : Java.Lang.Exception
	{
		public SQLException ()
		{
		}
	}
}

namespace Android.Database.Sqlite
{
	[Flags]
	public enum DatabaseOpenFlags
	{
		OpenReadonly = 1,
	}

	// With no SQLite behind it, no database can be opened.
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed partial class SQLiteDatabase : Java.Lang.Object
	{
		public static SQLiteDatabase OpenDatabase (string path, ICursorFactory factory, DatabaseOpenFlags flags)
			=> throw new SQLiteCantOpenDatabaseException ();

		/// <summary>
		/// Reports 0 rows deleted and changes nothing.
		/// </summary>
		public int Delete (string table, string whereClause, string [] whereArgs) => 0;
		public void Close () { }

		[Register ("android/database/sqlite/SQLiteDatabase$CursorFactory", "", "Android.Database.Sqlite.SQLiteDatabase/ICursorFactoryInvoker")]
		public partial interface ICursorFactory : IJavaObject
		{
		}
	}

	[Register ("android/database/sqlite/SQLiteException", DoNotGenerateAcw = true)]
	public partial class SQLiteException : Android.Database.SQLException
	{
	}

	[Register ("android/database/sqlite/SQLiteCantOpenDatabaseException", DoNotGenerateAcw = true)]
	public partial class SQLiteCantOpenDatabaseException : SQLiteException
	{
	}

	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract partial class SQLiteOpenHelper : Java.Lang.Object
	{
		protected SQLiteOpenHelper (Context context, string name, SQLiteDatabase.ICursorFactory factory, int version)
		{
		}

		/// <summary>
		/// Always throws, so OnCreate and OnUpgrade are never reached; Android opens or creates the
		/// database on first use and calls them as the version needs.
		/// </summary>
		public virtual SQLiteDatabase WritableDatabase => throw new SQLiteCantOpenDatabaseException ();

		public abstract void OnCreate (SQLiteDatabase db);
		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
	}
}

namespace Android.Animation
{
	public abstract partial class Animator : Java.Lang.Object
	{
		public virtual void Start () { }
	}

	public partial class ValueAnimator : Animator
	{
		public long StartDelay { get; set; }
		// Nothing is animated, so there is no current value.
		public Java.Lang.Object AnimatedValue => null;

		public event EventHandler<AnimatorUpdateEventArgs> Update;

		// Nothing runs, so no update is ever raised.
		public static ValueAnimator OfFloat (params float [] values) => new ValueAnimator (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// The duration is dropped, and Start does nothing, so no value ever changes.
		/// </summary>
		public virtual ValueAnimator SetDuration (long duration) => this;
	}

	public partial class AnimatorUpdateEventArgs : EventArgs
	{
		public AnimatorUpdateEventArgs (ValueAnimator animation)
		{
			Animation = animation;
		}

		public ValueAnimator Animation { get; }
	}

	[Register ("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
	public sealed partial class ObjectAnimator : ValueAnimator
	{
		ObjectAnimator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public static ObjectAnimator OfPropertyValuesHolder (Java.Lang.Object target, params PropertyValuesHolder [] values)
			=> new ObjectAnimator ();
	}

	[Register ("android/animation/PropertyValuesHolder", DoNotGenerateAcw = true)]
	public partial class PropertyValuesHolder : Java.Lang.Object
	{
		PropertyValuesHolder ()
		{
		}

		public static PropertyValuesHolder OfFloat (string propertyName, params float [] values) => new PropertyValuesHolder ();
	}
}

namespace Android.InputMethodServices
{
	// A keyboard laid out from an XML resource; with no resources it has no keys.
	[Register ("android/inputmethodservice/Keyboard", DoNotGenerateAcw = true)]
	public partial class Keyboard : Java.Lang.Object
	{
		protected Keyboard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Keyboard (Context context, int xmlLayoutResId) { }
		public Keyboard (Context context, int xmlLayoutResId, int modeId) { }
		public Keyboard (Context context, int xmlLayoutResId, int modeId, int width, int height) { }
		public Keyboard (Context context, int layoutTemplateResId, Java.Lang.ICharSequence characters, int columns, int horizontalPadding) { }
		public Keyboard (Context context, int layoutTemplateResId, string characters, int columns, int horizontalPadding) { }

		public virtual IList<Key> Keys { get; } = new List<Key> ();
		protected virtual int KeyWidth { get; set; }

		[Register ("android/inputmethodservice/Keyboard$Key", DoNotGenerateAcw = true)]
		public partial class Key : Java.Lang.Object
		{
			public string Label { get; set; }
			public int X { get; set; }
			public int Y { get; set; }
			public int Width { get; set; }
			public int Height { get; set; }
		}
	}

	[Register ("android/inputmethodservice/KeyboardView", DoNotGenerateAcw = true)]
	public partial class KeyboardView : View
	{
		protected KeyboardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public KeyboardView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public KeyboardView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public KeyboardView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		public virtual Keyboard Keyboard { get; set; }
		public virtual bool PreviewEnabled { get; set; }

		public event EventHandler<KeyEventArgs> Key;
		public event EventHandler<PressEventArgs> Press;

		public new virtual void OnDraw (Canvas canvas) { }
		public new virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }

		public partial class KeyEventArgs : EventArgs
		{
			public KeyEventArgs (Keycode primaryCode, Keycode [] keyCodes)
			{
				PrimaryCode = primaryCode;
			}

			public Keycode PrimaryCode { get; }
		}

		public partial class PressEventArgs : EventArgs
		{
			public PressEventArgs (Keycode primaryCode)
			{
				PrimaryCode = primaryCode;
			}

			public Keycode PrimaryCode { get; }
		}
	}
}
