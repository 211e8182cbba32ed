// Stand-in of the Android platform (Mono.Android, Android.Content namespaces: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
	public partial class Context
	{
		public const string InputMethodService = "input_method";

		public virtual Resources Resources { get; } = new Resources ();
		public virtual Resources.Theme Theme { get; } = new Resources.Theme ();
		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();
		/// <summary>
		/// Never assigned, so null here; Android returns the application's package name.
		/// </summary>
		public virtual string PackageName { get; }

		/// <summary>
		/// Always null here, so a lookup of InputMethodService gets no manager; Android returns the
		/// service object for the name.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public Drawable GetDrawable (int id) => Resources.GetDrawable (id, Theme);
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => new TypedArray ();
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
		ClearTask = 32768,
	}

	public partial class Intent
	{
		public Intent ()
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		/// <summary>
		/// The flags are dropped and the same intent is returned; Android adds them to the intent
		/// before returning it.
		/// </summary>
		public Intent AddFlags (ActivityFlags flags) => this;
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		ComponentName ()
		{
		}
	}

	[Register ("android/content/ServiceConnection", "", "Android.Content.IServiceConnectionInvoker")]
	public partial interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
	}

	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public partial interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public partial interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick (IDialogInterface dialog, int which);
	}

	[Register ("android/content/DialogInterface$OnShowListener", "", "Android.Content.IDialogInterfaceOnShowListenerInvoker")]
	public partial interface IDialogInterfaceOnShowListener : IJavaObject
	{
		void OnShow (IDialogInterface dialog);
	}

	public partial class DialogClickEventArgs : EventArgs
	{
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Landscape = 0,
		Portrait = 1,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
		Density = 4096,
	}
}

namespace Android.Content.Res
{
	public enum Orientation
	{
		Portrait = 1,
		Landscape = 2,
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed partial class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; }
	}

	// Resource values: with no packaged resources every lookup gives the default of its type.
	public partial class Resources
	{
		public Resources ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
		public virtual Configuration Configuration { get; } = new Configuration ();

		/// <summary>
		/// For an id with no resource these return 0, null or a default colour, where Android
		/// throws Resources.NotFoundException.
		/// </summary>
		public virtual float GetDimension (int id) => 0;
		public virtual int GetDimensionPixelSize (int id) => 0;
		public virtual Drawable GetDrawable (int id) => null;
		public virtual Drawable GetDrawable (int id, Theme theme) => null;
		public virtual Android.Graphics.Color GetColor (int id) => default;

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public sealed partial class Theme : Java.Lang.Object
		{
			public bool ResolveAttribute (int resid, TypedValue outValue, bool resolveRefs) => false;
			public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs, int defStyleAttr, int defStyleRes) => new TypedArray ();
		}
	}

	// The attribute values of one styled view: every attribute reads as absent, so each getter
	// hands back the default it is given.
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public partial class TypedArray : Java.Lang.Object
	{
		public bool GetBoolean (int index, bool defValue) => defValue;
		public int GetDimensionPixelSize (int index, int defValue) => defValue;
		public Android.Graphics.Color GetColor (int index, Android.Graphics.Color defValue) => defValue;
		public string GetText (int index) => null;
		public Drawable GetDrawable (int index) => null;
		public void Recycle () { }
	}
}
