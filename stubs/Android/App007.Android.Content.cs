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
		public const string WindowService = "window";
		public const string AudioService = "audio";
		public const string VibratorService = "vibrator";

		public virtual Resources Resources { get; } = new Resources ();
		public virtual Resources.Theme Theme { get; } = new Resources.Theme ();
		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();
		public virtual string PackageName { get; set; }
		public virtual Context ApplicationContext => this;

		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public Drawable GetDrawable (int id) => Resources.GetDrawable (id, Theme);
		public string GetString (int resId) => Resources.GetString (resId);
		public virtual void StartActivity (Intent intent) { }
		public virtual ComponentName StartService (Intent service) => null;
		public virtual bool StopService (Intent name) => false;
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags) => false;
		public virtual void UnbindService (IServiceConnection conn) { }
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs) => new TypedArray ();
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs, int defStyleAttr, int defStyleRes) => new TypedArray ();
	}

	[Flags]
	public enum Bind
	{
		None = 0,
		AutoCreate = 1,
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 67108864,
		NewTask = 268435456,
		ClearTask = 32768,
		SingleTop = 536870912,
		NoHistory = 1073741824,
	}

	public partial class Intent
	{
		public Intent ()
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public Intent (Context packageContext, Type type)
			: this ()
		{
		}

		public ActivityFlags Flags { get; private set; }

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }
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

	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public partial interface IDialogInterfaceOnDismissListener : IJavaObject
	{
		void OnDismiss (IDialogInterface dialog);
	}

	[Register ("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
	public partial interface IDialogInterfaceOnCancelListener : IJavaObject
	{
		void OnCancel (IDialogInterface dialog);
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
		SensorLandscape = 6,
		SensorPortrait = 7,
		ReverseLandscape = 8,
		ReversePortrait = 9,
		FullSensor = 10,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		KeyboardHidden = 32,
		ScreenSize = 1024,
		ScreenLayout = 256,
		UiMode = 512,
		SmallestScreenSize = 2048,
		Density = 4096,
	}
}

namespace Android.Content.Res
{
	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed partial class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; }
		public float FontScale { get; set; } = 1;
		public int ScreenWidthDp { get; set; }
		public int ScreenHeightDp { get; set; }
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

		public virtual float GetDimension (int id) => 0;
		public virtual int GetDimensionPixelSize (int id) => 0;
		public virtual int GetDimensionPixelOffset (int id) => 0;
		public virtual Drawable GetDrawable (int id) => null;
		public virtual Drawable GetDrawable (int id, Theme theme) => null;
		public virtual Android.Graphics.Color GetColor (int id) => default;
		public virtual int GetColor (int id, Theme theme) => 0;
		public virtual string GetString (int id) => null;
		public virtual int GetInteger (int id) => 0;
		public virtual bool GetBoolean (int id) => false;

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
		public int IndexCount => 0;
		public bool HasValue (int index) => false;
		public int GetIndex (int at) => 0;
		public bool GetBoolean (int index, bool defValue) => defValue;
		public int GetInt (int index, int defValue) => defValue;
		public int GetInteger (int index, int defValue) => defValue;
		public float GetFloat (int index, float defValue) => defValue;
		public float GetDimension (int index, float defValue) => defValue;
		public int GetDimensionPixelSize (int index, int defValue) => defValue;
		public int GetResourceId (int index, int defValue) => defValue;
		public Android.Graphics.Color GetColor (int index, Android.Graphics.Color defValue) => defValue;
		public string GetString (int index) => null;
		public string GetText (int index) => null;
		public Drawable GetDrawable (int index) => null;
		public void Recycle () { }
	}
}
