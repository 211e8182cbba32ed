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
		NoGravity = 0,
		CenterHorizontal = 1,
		Left = 3,
		Right = 5,
		CenterVertical = 16,
		Top = 48,
		Bottom = 80,
		Center = 17,
		Start = 8388611,
		End = 8388613,
	}

	public enum MotionEventActions
	{
		Mask = 255,
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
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
		public virtual float Alpha { get; set; } = 1;
		public virtual float Rotation { get; set; }
		public virtual float ScaleX { get; set; } = 1;
		public virtual float ScaleY { get; set; } = 1;
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float GetX () => 0;
		public virtual float GetY () => 0;
		public int Width { get; }
		public int Height { get; }
		public int MeasuredWidth { get; }
		public int MeasuredHeight { get; }
		public int PaddingLeft { get; }
		public int PaddingTop { get; }
		public int PaddingRight { get; }
		public int PaddingBottom { get; }
		public int Left { get; }
		public int Top { get; }
		public IBinder WindowToken { get; }
		public IViewParent Parent { get; }
		public virtual Java.Lang.ICharSequence ContentDescriptionFormatted { get; set; }
		public string ContentDescription { get; set; }
		public Resources Resources => Context?.Resources;

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;

		public virtual T FindViewById<T> (int id) where T : View => null;
		public virtual View FindViewById (int id) => null;
		public virtual bool SoundEffectsEnabled { get; set; } = true;
		public virtual Drawable Foreground { get; set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual void SetBackgroundDrawable (Drawable background) => Background = background;
		public void PostInvalidate () { }
		public void GetWindowVisibleDisplayFrame (Rect outRect) { }
		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetBackgroundResource (int resid) { }
		public virtual void SetPadding (int left, int top, int right, int bottom) { }
		public virtual void SetOnTouchListener (IOnTouchListener l) { }
		public virtual void SetOnKeyListener (IOnKeyListener l) { }
		public virtual void SetOnClickListener (IOnClickListener l) { }
		public virtual bool Post (Action action) => false;
		public virtual bool Post (Java.Lang.IRunnable action) => false;
		public virtual bool PostDelayed (Action action, long delayMillis) => false;
		public virtual bool PostDelayed (Java.Lang.IRunnable action, long delayMillis) => false;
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
		public virtual bool PerformClick () { Click?.Invoke (this, EventArgs.Empty); return Click != null; }

		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		protected virtual void OnConfigurationChanged (Configuration newConfig) { }
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual bool DispatchTouchEvent (MotionEvent e) => false;
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { }

		public static int GenerateViewId () => System.Threading.Interlocked.Increment (ref nextGeneratedId);
		static int nextGeneratedId = 1;

		public static View Inflate (Context context, int resource, ViewGroup root) => null;

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public partial class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public partial class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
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
		AtMost = -2147483648,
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
		public ViewPropertyAnimator TranslationX (float value) => this;
		public ViewPropertyAnimator TranslationY (float value) => this;
		public ViewPropertyAnimator ScaleX (float value) => this;
		public ViewPropertyAnimator ScaleY (float value) => this;
		public ViewPropertyAnimator X (float value) => this;
		public ViewPropertyAnimator Y (float value) => this;
		public ViewPropertyAnimator SetDuration (long duration) => this;
		public ViewPropertyAnimator SetStartDelay (long delay) => this;
		public ViewPropertyAnimator WithEndAction (Java.Lang.IRunnable runnable) => this;
		public ViewPropertyAnimator WithEndAction (Action action) => this;
		public void Start () { }
		public void Cancel () { }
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

		public int ChildCount => children.Count;
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public virtual void AddView (View child) => children.Add (child);
		public virtual void AddView (View child, int index) => children.Insert (index < 0 ? children.Count : index, child);
		public virtual void AddView (View child, LayoutParams @params) { child.LayoutParameters = @params; children.Add (child); }
		public virtual void RemoveView (View view) => children.Remove (view);
		public virtual void RemoveAllViews () => children.Clear ();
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

			public LayoutParams (Context c, IAttributeSet attrs)
				: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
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

			public MarginLayoutParams (Context c, IAttributeSet attrs)
				: base (c, attrs)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			public virtual int MarginStart { get; set; }
			public virtual int MarginEnd { get; set; }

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

		public int LayoutResource { get; set; }
		public int InflatedId { get; set; }

		public View Inflate () => null;
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static LayoutInflater From (Context context) => null;

		public virtual View Inflate (int resource, ViewGroup root) => null;
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot) => null;
	}

	public sealed partial class MotionEvent
	{
		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked => Action;
		public float RawX { get; }
		public float RawY { get; }
		public float GetX () => 0;
		public float GetY () => 0;
		public int PointerCount => 1;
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
		None = 0,
	}

	public partial class KeyEvent
	{
		public KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState, int deviceId, int scancode, KeyEventFlags flags)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			DownTime = downTime;
			EventTime = eventTime;
			Action = action;
			KeyCode = code;
			RepeatCount = repeat;
			MetaState = metaState;
			DeviceId = deviceId;
			ScanCode = scancode;
			Flags = flags;
		}

		public long DownTime { get; }
		public long EventTime { get; }
		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public int RepeatCount { get; }
		public MetaKeyStates MetaState { get; }
		public int DeviceId { get; }
		public int ScanCode { get; }
		public KeyEventFlags Flags { get; }
	}

	[Flags]
	public enum WindowManagerFlags
	{
		DimBehind = 2,
		NotFocusable = 8,
		NotTouchModal = 32,
		KeepScreenOn = 128,
		LayoutNoLimits = 512,
		Fullscreen = 1024,
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateHidden = 2,
		StateAlwaysHidden = 3,
		AdjustResize = 16,
		AdjustPan = 32,
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public abstract partial class Window : Java.Lang.Object
	{
		protected Window (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual WindowManagerLayoutParams Attributes { get; set; }
		public virtual View DecorView { get; }

		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { }
		public virtual void AddFlags (WindowManagerFlags flags) { }
		public virtual void ClearFlags (WindowManagerFlags flags) { }
		public virtual void SetLayout (int width, int height) { }
		public virtual void SetBackgroundDrawable (Drawable drawable) { }
		public virtual void SetBackgroundDrawableResource (int resId) { }
		public virtual void SetGravity (GravityFlags gravity) { }
		public virtual void SetSoftInputMode (SoftInput mode) { }
		public virtual void SetWindowAnimations (int resId) { }
		public virtual bool RequestFeature (WindowFeatures featureId) => false;
	}

	public enum WindowFeatures
	{
		NoTitle = 1,
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams ()
			: base (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
		{
		}

		public GravityFlags Gravity { get; set; }
		public int WindowAnimations { get; set; }
		public float DimAmount { get; set; }
		public WindowManagerFlags Flags { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public sealed partial class Display : Java.Lang.Object
	{
		public void GetMetrics (DisplayMetrics outMetrics) { }
		public void GetSize (Point outSize) { }
		public int Width { get; }
		public int Height { get; }
		public SurfaceOrientation Rotation { get; }
	}

	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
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
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	[Flags]
	public enum ShowFlags
	{
		None = 0,
		Implicit = 1,
		Forced = 2,
	}

	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
		public void HideSoftInputFromInputMethod (IBinder token, HideSoftInputFlags flags) { }
		public bool ShowSoftInput (View view, ShowFlags flags) => false;
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) { }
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
		public virtual RepeatMode RepeatMode { get; set; } = RepeatMode.Restart;
		public virtual bool HasEnded { get; }
		public virtual bool FillAfter { get; set; }
		public virtual long StartOffset { get; set; }
		public virtual int RepeatCount { get; set; }
		public virtual IInterpolator Interpolator { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;
		public event EventHandler<AnimationStartEventArgs> AnimationStart;
		public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;

		public virtual void SetAnimationListener (IAnimationListener listener) { }
		public virtual void Cancel () { }

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public partial class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public partial class AnimationRepeatEventArgs : EventArgs
		{
			public AnimationRepeatEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		[Register ("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
		public partial interface IAnimationListener : IJavaObject
		{
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
			void OnAnimationStart (Animation animation);
		}
	}

	public enum RepeatMode
	{
		Restart = 1,
		Reverse = 2,
	}

	public enum Dimension
	{
		Absolute = 0,
		RelativeToSelf = 1,
		RelativeToParent = 2,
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

	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : IJavaObject
	{
	}

	[Register ("android/view/animation/AnimationSet", DoNotGenerateAcw = true)]
	public partial class AnimationSet : Animation
	{
		public AnimationSet (bool shareInterpolator)
		{
		}

		public void AddAnimation (Animation a) { }
	}

	[Register ("android/view/animation/AnimationUtils", DoNotGenerateAcw = true)]
	public partial class AnimationUtils : Java.Lang.Object
	{
		public static Animation LoadAnimation (Context context, int id) => null;
	}
}
