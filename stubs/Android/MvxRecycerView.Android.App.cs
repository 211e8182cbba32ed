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
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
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

		public virtual void OnCreate () { }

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

		/// <summary>
		/// The action runs at once on the calling thread; Android runs it at once only on the UI
		/// thread and otherwise posts it to that thread's queue.
		/// </summary>
		public void RunOnUiThread (Action action) => action ();
		/// <summary>
		/// Always null here, found or not; Android returns the view with that id when the content
		/// holds one.
		/// </summary>
		public T FindViewById<T> (int id) where T : View => null;
		public virtual void SetContentView (int layoutResID) { }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnDestroy () { }
	}

	public enum DialogFragmentStyle
	{
		NoFrame = 2,
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
	}

	// A dialog window; with no screen nothing is drawn, it only keeps whether it is showing.
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context)
		{
			OwnerActivity = context as Activity;
		}

		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual Window Window { get; }
		public virtual bool IsShowing { get; private set; }
		public Activity OwnerActivity { get; set; }

		public event EventHandler CancelEvent;

		/// <summary>
		/// Show only sets IsShowing; Android also puts the dialog window on screen and calls the
		/// show listener, which SetOnShowListener drops here.
		/// </summary>
		public virtual void Show () => IsShowing = true;

		public virtual void Dismiss () => IsShowing = false;

		public virtual void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}

		public virtual void SetTitle (string title) { }
		public virtual void SetCanceledOnTouchOutside (bool cancel) { }
		public virtual void SetOnShowListener (IDialogInterfaceOnShowListener listener) { }
		public virtual View FindViewById (int id) => null;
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
		Sticky = 1,
	}

	[Flags]
	public enum StartCommandFlags
	{
	}

	public partial class Service
	{
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public virtual bool OnUnbind (Intent intent) => false;
		public virtual void OnRebind (Intent intent) { }
		public virtual void OnTaskRemoved (Intent rootIntent) { }
		public virtual void OnDestroy () { }
		/// <summary>
		/// Does nothing here; in Android it stops the service.
		/// </summary>
		public void StopSelf () { }
	}
}
