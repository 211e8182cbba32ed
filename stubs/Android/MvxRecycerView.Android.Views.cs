// Stand-in of the Android platform (Mono.Android, Android.Views namespaces: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
	}

	public enum MotionEventActions
	{
		Mask = 255,
		Down = 0,
		Up = 1,
		Move = 2,
	}

	public partial class View
	{
		public View (Context context)
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr)
			: this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: this (context)
		{
		}

		public Context Context { get; }
		public int Id { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Clickable { get; set; }
		public Drawable Background { get; set; }
		public virtual object Tag { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		/// <summary>
		/// Both return 0 whatever the layout; on Android they return the view's position plus its
		/// translation.
		/// </summary>
		public virtual float GetX () => 0;
		public virtual float GetY () => 0;
		/// <summary>
		/// Width through Top have no setter and are never assigned, so they stay 0; Android fills
		/// them in after measure and layout.
		/// </summary>
		public int Width { get; }
		public int Height { get; }
		public int MeasuredWidth { get; }
		public int MeasuredHeight { get; }
		public int PaddingLeft { get; }
		public int PaddingTop { get; }
		public int PaddingRight { get; }
		public int Left { get; }
		public int Top { get; }
		public IBinder WindowToken { get; }
		public IViewParent Parent { get; }
		public string ContentDescription { get; set; }
		public Resources Resources => Context?.Resources;

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;

		/// <summary>
		/// Both always return null, whereas Android searches this view and its children for the id.
		/// </summary>
		public virtual T FindViewById<T> (int id) where T : View => null;
		public virtual View FindViewById (int id) => null;
		public virtual bool SoundEffectsEnabled { get; set; } = true;
		public virtual Drawable Foreground { get; set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual void SetBackgroundDrawable (Drawable background) => Background = background;
		public void PostInvalidate () { }
		public void GetWindowVisibleDisplayFrame (Rect outRect) { }
		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetPadding (int left, int top, int right, int bottom) { }
		public virtual void SetOnTouchListener (IOnTouchListener l) { }
		public virtual void SetOnKeyListener (IOnKeyListener l) { }
		/// <summary>
		/// The action never runs and false is returned, which Android returns only when the action
		/// could not be queued on the UI thread.
		/// </summary>
		public virtual bool Post (Action action) => false;
		public virtual bool PostDelayed (Action action, long delayMillis) => false;
		public virtual void Invalidate () { }
		public virtual void RequestLayout () { }
		public virtual void ClearFocus () { }
		public virtual bool RequestFocus () => false;
		public virtual ViewPropertyAnimator Animate () => new ViewPropertyAnimator ();
		public virtual void StartAnimation (Animations.Animation animation) { }
		public virtual void ClearAnimation () { }
		public virtual bool GetLocalVisibleRect (Rect r) => false;
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { }
		public virtual ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver ();

		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnDetachedFromWindow () { }
		protected virtual void OnConfigurationChanged (Configuration newConfig) { }

		/// <summary>
		/// Interlocked.Increment returns the new value, so the first id here is 2; Android starts
		/// at 1 and wraps back to 1 after 0x00FFFFFF, while this counter never wraps.
		/// </summary>
		public static int GenerateViewId () => System.Threading.Interlocked.Increment (ref nextGeneratedId);
		static int nextGeneratedId = 1;

		public static View Inflate (Context context, int resource, ViewGroup root) => null;

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		public partial class TouchEventArgs : EventArgs
		{
			/// <summary>
			/// The handled value is dropped: these args carry only the event, whereas
			/// Mono.Android's also expose a settable Handled.
			/// </summary>
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Event = e;
			}

			public MotionEvent Event { get; }
		}

		public partial class LongClickEventArgs : EventArgs
		{
		}

		// Packs a size and a mode into one int, as Android does (mode in the top two bits).
		public static partial class MeasureSpec
		{
			const int ModeMask = 0x3 << 30;

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
		}
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
	}

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject
	{
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		public event EventHandler GlobalLayout;
	}

	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		public ViewPropertyAnimator Alpha (float value) => this;
		public ViewPropertyAnimator ScaleX (float value) => this;
		public ViewPropertyAnimator ScaleY (float value) => this;
		public ViewPropertyAnimator X (float value) => this;
		public ViewPropertyAnimator Y (float value) => this;
		public ViewPropertyAnimator SetDuration (long duration) => this;
		/// <summary>
		/// The runnable is never run, since Start does nothing.
		/// </summary>
		public ViewPropertyAnimator WithEndAction (Java.Lang.IRunnable runnable) => this;
		public void Start () { }
	}

	public partial class ViewGroup
	{
		protected ViewGroup (Context context)
			: base (context)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: base (context, attrs, defStyleAttr, defStyleRes)
		{
		}

		readonly System.Collections.Generic.List<View> children = new ();

		public virtual void AddView (View child) => children.Add (child);
		public virtual void AddView (View child, int index) => children.Insert (index < 0 ? children.Count : index, child);
		public virtual void RemoveView (View view) => children.Remove (view);
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		public partial class LayoutParams
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
				: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			public virtual int MarginStart { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}

	[Register ("android/view/ViewStub", DoNotGenerateAcw = true)]
	public sealed partial class ViewStub : View
	{
		public ViewStub (Context context)
			: base (context)
		{
		}

		public View Inflate () => null;
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Always returns null, so any call on its result throws; Android returns the context's
		/// layout inflater.
		/// </summary>
		public static LayoutInflater From (Context context) => null;

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot) => null;
	}

	public sealed partial class MotionEvent
	{
		public MotionEventActions Action { get; }
		public float RawX { get; }
		public float RawY { get; }
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
	}

	[Flags]
	public enum KeyEventFlags
	{
		SoftKeyboard = 2,
		KeepTouchMode = 4,
	}

	[Flags]
	public enum MetaKeyStates
	{
	}

	public partial class KeyEvent
	{
		public KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState, int deviceId, int scancode, KeyEventFlags flags)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Action = action;
		}

		public KeyEventActions Action { get; }
	}

	[Flags]
	public enum WindowManagerFlags
	{
		DimBehind = 2,
		Fullscreen = 1024,
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public abstract partial class Window : Java.Lang.Object
	{
		protected Window (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual View DecorView { get; }

		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { }
		public virtual void ClearFlags (WindowManagerFlags flags) { }
		public virtual void SetBackgroundDrawable (Drawable drawable) { }
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public sealed partial class Display : Java.Lang.Object
	{
		/// <summary>
		/// Leaves outMetrics untouched, so a fresh DisplayMetrics keeps Density 1 and zero pixel
		/// sizes; Android fills in the real screen values.
		/// </summary>
		public void GetMetrics (DisplayMetrics outMetrics) { }
		public void GetSize (Point outSize) { }
		public int Width { get; }
		public int Height { get; }
	}

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public ContextThemeWrapper (Context @base, int themeResId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
	}

	[Flags]
	public enum ShowFlags
	{
	}

	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
		public void HideSoftInputFromInputMethod (IBinder token, HideSoftInputFlags flags) { }
		public bool ShowSoftInput (View view, ShowFlags flags) => false;
	}
}

namespace Android.Views.Animations
{
	public abstract partial class Animation : Java.Lang.Object
	{
		protected Animation ()
		{
		}

		public const int Infinite = -1;

		public virtual long Duration { get; set; }
		public virtual RepeatMode RepeatMode { get; set; }
		public virtual bool HasEnded { get; }
		public virtual bool FillAfter { get; set; }
		public virtual int RepeatCount { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		public partial class AnimationEndEventArgs : EventArgs
		{
		}
	}

	public enum RepeatMode
	{
		Reverse = 2,
	}

	public enum Dimension
	{
		Absolute = 0,
	}

	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public partial class AlphaAnimation : Animation
	{
		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
		}
	}

	[Register ("android/view/animation/ScaleAnimation", DoNotGenerateAcw = true)]
	public partial class ScaleAnimation : Animation
	{
		public ScaleAnimation (float fromX, float toX, float fromY, float toY)
		{
		}
	}

	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public partial class TranslateAnimation : Animation
	{
		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue)
		{
		}
	}

	[Register ("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
	public partial class AnimationSet : Animation
	{
		public AnimationSet (bool shareInterpolator)
		{
		}

		public void AddAnimation (Animation a) { }
	}
}
