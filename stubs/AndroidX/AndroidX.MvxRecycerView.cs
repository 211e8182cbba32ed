// Stand-in of the AndroidX libraries (AppCompat, Fragment, Core, ConstraintLayout, DrawerLayout, CoordinatorLayout), for compiling only; no JVM behind it.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object
	{
		/// <summary>
		/// A null context gives null here, where the real call throws.
		/// </summary>
		public static Drawable GetDrawable (Context context, int id) => context?.Resources.GetDrawable (id, context.Theme);
	}
}

namespace AndroidX.Core.Content.Resources
{
	[Register ("androidx/core/content/res/ResourcesCompat", DoNotGenerateAcw = true)]
	public sealed partial class ResourcesCompat : Java.Lang.Object
	{
		// No packaged fonts: a font resource gives no typeface.
		public static Typeface GetFont (Context context, int id) => null;
	}
}

namespace AndroidX.Core.View
{
	[Register ("androidx/core/view/GravityCompat", DoNotGenerateAcw = true)]
	public sealed partial class GravityCompat : Java.Lang.Object
	{
		public const int Start = 8388611;
		public const int End = 8388613;
	}
}

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatDelegate", DoNotGenerateAcw = true)]
	public abstract partial class AppCompatDelegate : Java.Lang.Object
	{
		public const int ModeNightNo = 1;

		/// <summary>
		/// Starts at 0 and only stores the value, where AppCompat starts at MODE_NIGHT_UNSPECIFIED
		/// (-100) and applies a change to running activities.
		/// </summary>
		public static int DefaultNightMode { get; set; }
	}

	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		public AppCompatActivity ()
		{
		}

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : AppCompatDialog
	{
		protected AlertDialog (Context context)
			: base (context)
		{
		}

		// The buttons are made when the dialog is laid out on screen, which never happens here.
		public Button GetButton (int whichButton) => null;

		/// <summary>
		/// These button, message and title setters store nothing, so the dialog never shows what
		/// they are given.
		/// </summary>
		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler) { }
		public void SetButton (int whichButton, string text, IDialogInterfaceOnClickListener listener) { }

		public void SetMessage (string message) { }
		public void SetCustomTitle (View customTitleView) { }

		[Register ("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;

			public Builder (Context context)
			{
				this.context = context;
			}

			public virtual AlertDialog Create () => new AlertDialog (context);
		}
	}

	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public partial class AppCompatDialog : Android.App.Dialog
	{
		public AppCompatDialog (Context context)
			: base (context)
		{
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	// The app imports the namespace and uses nothing from it; this view holds it.
	[Register ("androidx/appcompat/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public partial class AppCompatTextView : TextView
	{
		public AppCompatTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity ()
		{
		}

		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual FragmentManager SupportFragmentManager { get; } = new FragmentManager ();
	}

	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment ()
		{
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Activity stays null until set; while it is null, Context and Resources give null and
		/// IsAdded is false, where a real unattached fragment's Resources throws
		/// IllegalStateException.
		/// </summary>
		public FragmentActivity Activity { get; internal set; }
		public virtual Context Context => Activity;
		public View View { get; internal set; }
		public Android.Content.Res.Resources Resources => Activity?.Resources;
		public bool IsAdded => Activity != null;

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnViewStateRestored (Bundle savedInstanceState) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment
	{
		public DialogFragment ()
		{
		}

		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual Android.App.Dialog Dialog { get; protected set; }
		public virtual void SetStyle (int style, int theme) { }

		public virtual void DismissAllowingStateLoss () => Dialog?.Dismiss ();
	}

	// Shows fragments in an activity's containers; with no activity on screen nothing is ever
	// added, so nothing is found and the back stack stays empty.
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		public const int PopBackStackInclusive = 1;

		public virtual int BackStackEntryCount => 0;
		public virtual IList<Fragment> Fragments => new List<Fragment> ();

		public virtual FragmentTransaction BeginTransaction () => new FragmentTransaction ();
		public virtual Fragment FindFragmentById (int id) => null;
		public virtual void PopBackStack () { }
		public virtual void PopBackStack (string name, int flags) { }
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		internal FragmentTransaction ()
		{
		}

		public virtual FragmentTransaction Remove (Fragment fragment) => this;
		/// <summary>
		/// Runs nothing and returns 0, where the real commit schedules the transaction and returns
		/// a negative number when it was not added to the back stack.
		/// </summary>
		public virtual int Commit () => 0;
	}
}

namespace AndroidX.ConstraintLayout.Widget
{
	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
	public partial class ConstraintLayout : ViewGroup
	{
		protected ConstraintLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ConstraintLayout (Context context) : base (context) { }
		public ConstraintLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ConstraintLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		[Register ("androidx/constraintlayout/widget/ConstraintLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	// Constraints to apply to a ConstraintLayout; this stand-in lays nothing out, so the
	// constraints are taken and dropped.
	[Register ("androidx/constraintlayout/widget/ConstraintSet", DoNotGenerateAcw = true)]
	public partial class ConstraintSet : Java.Lang.Object
	{
		public const int Left = 1;
		public const int Right = 2;
		public const int Top = 3;
		public const int Bottom = 4;
		public const int Start = 6;
		public const int End = 7;

		public ConstraintSet ()
		{
		}

		public void Clone (ConstraintLayout constraintLayout) { }
		public void ApplyTo (ConstraintLayout constraintLayout) { }
		public void Clear (int viewId, int anchor) { }
		public void Connect (int startID, int startSide, int endID, int endSide) { }
		public void Connect (int startID, int startSide, int endID, int endSide, int margin) { }
		public void SetMargin (int viewId, int anchor, int value) { }
		public void SetGuidelinePercent (int guidelineID, float ratio) { }
		public void SetHorizontalBias (int viewId, float bias) { }
		public void ConstrainWidth (int viewId, int width) { }
		public void ConstrainHeight (int viewId, int height) { }
	}
}

namespace AndroidX.DrawerLayout.Widget
{
	[Register ("androidx/drawerlayout/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public partial class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;

		protected DrawerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public DrawerLayout (Context context) : base (context) { }
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public DrawerLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		public const int StateDragging = 1;

		/// <summary>
		/// DrawerStateChanged is never raised here, and IsDrawerOpen answers false whatever
		/// OpenDrawer was given.
		/// </summary>
		public event EventHandler<DrawerStateChangedEventArgs> DrawerStateChanged;

		public virtual void SetDrawerLockMode (int lockMode) { }
		public virtual void CloseDrawers () { }
		public virtual bool IsDrawerOpen (int drawerGravity) => false;
		public virtual void OpenDrawer (int gravity) { }

		public partial class DrawerStateChangedEventArgs : EventArgs
		{
			public DrawerStateChangedEventArgs (int newState)
			{
				NewState = newState;
			}

			public int NewState { get; }
		}
	}
}

namespace AndroidX.CoordinatorLayout.Widget
{
	[Register ("androidx/coordinatorlayout/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
	public partial class CoordinatorLayout : ViewGroup
	{
		public CoordinatorLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
