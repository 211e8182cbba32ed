// Stand-in of the Android platform (Mono.Android, Android.App namespace: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	// Puts an <application> element for the class into AndroidManifest.xml.
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool AllowBackup { get; set; }
		public bool Debuggable { get; set; }
	}

	// Puts an <activity> element for the class into AndroidManifest.xml.
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		public Application ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Context Context { get; protected set; }

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual ScreenOrientation RequestedOrientation { get; set; }
		public string Title { get; set; }
		public virtual View CurrentFocus { get; }
		public virtual Window Window { get; }
		public virtual IWindowManager WindowManager { get; }
		public virtual Intent Intent { get; set; }
		public virtual bool IsFinishing { get; private set; }
		public virtual bool IsDestroyed { get; }
		public virtual LayoutInflater LayoutInflater { get; }
		public new virtual Application Application { get; }

		public void RunOnUiThread (Action action) => action ();
		public void RunOnUiThread (Java.Lang.IRunnable action) => action.Run ();
		public virtual View FindViewById (int id) => null;
		public T FindViewById<T> (int id) where T : View => null;
		public virtual void SetContentView (int layoutResID) { }
		public virtual void SetContentView (View view) { }
		public virtual void Finish () => IsFinishing = true;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnBackPressed () { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		public virtual bool DispatchTouchEvent (MotionEvent ev) => false;
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e) => false;
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
		FirstUser = 1,
	}

	public enum DialogFragmentStyle
	{
		Normal = 0,
		NoTitle = 1,
		NoFrame = 2,
		NoInput = 3,
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	// A dialog window; with no screen nothing is drawn, it only keeps whether it is showing.
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context)
		{
			Context = context;
		}

		public Dialog (Context context, int themeResId)
			: this (context)
		{
		}

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Context Context { get; }
		public virtual Window Window { get; }
		public virtual bool IsShowing { get; private set; }

		public event EventHandler CancelEvent;
		public event EventHandler DismissEvent;
		public event EventHandler ShowEvent;

		public virtual void Show () => IsShowing = true;
		public virtual void Hide () { }

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}

		public virtual void SetTitle (string title) { }
		public virtual void SetCanceledOnTouchOutside (bool cancel) { }
		public virtual void SetCancelable (bool flag) { }
		public virtual void SetOnShowListener (IDialogInterfaceOnShowListener listener) { }
		public virtual void SetOnDismissListener (IDialogInterfaceOnDismissListener listener) { }
		public virtual void SetOnCancelListener (IDialogInterfaceOnCancelListener listener) { }
		public virtual void SetContentView (int layoutResID) { }
		public virtual void SetContentView (View view) { }
		public virtual View FindViewById (int id) => null;
		public T FindViewById<T> (int id) where T : View => null;
		public virtual bool RequestWindowFeature (int featureId) => false;
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog
	{
		protected AlertDialog (Context context)
			: base (context)
		{
		}

		public virtual void SetMessage (string message) { }
	}

	public enum ProgressDialogStyle
	{
		Spinner = 0,
		Horizontal = 1,
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public partial class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context)
			: base (context)
		{
		}

		public virtual void SetProgressStyle (ProgressDialogStyle style) { }
	}

	public enum StartCommandResult
	{
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3,
	}

	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2,
	}

	public partial class Service
	{
		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public virtual bool OnUnbind (Intent intent) => false;
		public virtual void OnRebind (Intent intent) { }
		public virtual void OnTaskRemoved (Intent rootIntent) { }
		public virtual void OnDestroy () { }
		public void StopSelf () { }
	}
}
