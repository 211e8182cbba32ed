// Stand-in of the Android platform (Mono.Android, Android.Widget namespace: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public partial class FrameLayout
	{
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		public Orientation Orientation { get; set; }

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			/// <summary>
			/// The weight is dropped; Mono.Android's LinearLayout.LayoutParams keeps it in Weight,
			/// which this class lacks.
			/// </summary>
			public LayoutParams (int width, int height, float weight) : base (width, height) { }
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		public virtual void SetGravity (GravityFlags gravity) { }

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }

			/// <summary>
			/// Ignores the rule, so no layout position is recorded.
			/// </summary>
			public void AddRule (LayoutRules verb) { }
		}
	}

	public enum LayoutRules
	{
		CenterInParent = 13,
		CenterHorizontal = 14,
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		Java.Lang.ICharSequence textFormatted;

		public string Text {
			get => textFormatted?.ToString ();
			set => SetText (value == null ? null : new Java.Lang.String (value), BufferType.Normal);
		}

		public string Hint { get; set; }
		public virtual float TextSize { get; set; }
		public virtual Typeface Typeface { get; set; }
		public virtual GravityFlags Gravity { get; set; }
		public Paint Paint { get; } = new Paint ();
		/// <summary>
		/// No layout runs, so both are 0.
		/// </summary>
		public virtual int LineCount => 0;
		public virtual int LineHeight => 0;
		public virtual void SetIncludeFontPadding (bool includepad) { }
		public virtual int GetLineBounds (int line, Rect bounds) => 0;
		public virtual Layout Layout { get; }

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		/// <summary>
		/// Only stores the text: AfterTextChanged is never raised, whereas Android notifies text
		/// watchers on each change.
		/// </summary>
		public virtual void SetText (Java.Lang.ICharSequence text, BufferType type)
		{
			textFormatted = text;
		}

		/// <summary>
		/// The unit is ignored and the number is stored as given: SetTextSize(Dip, 14) leaves
		/// TextSize at 14, whereas Android at density 2 converts to pixels and reports 28.
		/// </summary>
		public virtual void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;
		public virtual void SetTextColor (Color color) { }
		public virtual void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = tf;
		public virtual void SetLineSpacing (float add, float mult) { }
		public virtual void SetAllCaps (bool allCaps) { }

		public enum BufferType
		{
			Normal = 0,
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
	}

	[Register ("android/widget/CheckedTextView", DoNotGenerateAcw = true)]
	public partial class CheckedTextView : TextView
	{
		public CheckedTextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		bool isChecked;

		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (this, value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void SetButtonDrawable (Drawable drawable) { }

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (CompoundButton buttonView, bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public partial class CheckBox : CompoundButton
	{
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public CheckBox (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public CheckBox (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : CompoundButton
	{
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public partial class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		/// <summary>
		/// Does nothing and raises no CheckedChange; Android checks the button with that id,
		/// unchecks the others and notifies.
		/// </summary>
		public void Check (int id) { }

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (RadioGroup group, int checkedId)
			{
				CheckedId = checkedId;
			}

			public int CheckedId { get; }
		}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		public virtual Drawable Drawable { get; private set; }

		public virtual void SetImageBitmap (Bitmap bm) { }
		public virtual void SetImageResource (int resId) { }
		/// <summary>
		/// Drawable is never assigned, since the two setters above ignore their input, so this call
		/// does nothing.
		/// </summary>
		public virtual void SetImageLevel (int level) => Drawable?.SetLevel (level);
		public virtual void SetScaleType (ScaleType scaleType) { }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed partial class ScaleType : Java.Lang.Enum
		{
			ScaleType (string name)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
			}

			readonly string name;

			public override string ToString () => name;

			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
		}
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : ImageView
	{
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View
	{
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		/// <summary>
		/// Progress is stored unclamped: setting 150 with Max 100 keeps 150, whereas Android caps
		/// it at Max (and at its minimum below).
		/// </summary>
		public virtual int Progress { get; set; }
		public virtual int Max { get; set; } = 100;
		public virtual Drawable IndeterminateDrawable { get; set; } = new ColorDrawable ();
		public virtual Drawable ProgressDrawable { get; set; }
	}

	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract partial class AbsSeekBar : ProgressBar
	{
		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected AbsSeekBar (Context context) : base (context) { }
		protected AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsSeekBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AbsSeekBar (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		public virtual void SetThumb (Drawable thumb) { }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : AbsSeekBar
	{
		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public SeekBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public SeekBar (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }

		/// <summary>
		/// Never raised, and SetOnSeekBarChangeListener drops its listener.
		/// </summary>
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public virtual void SetOnSeekBarChangeListener (IOnSeekBarChangeListener l) { }

		[Register ("android/widget/SeekBar$OnSeekBarChangeListener", "", "Android.Widget.SeekBar/IOnSeekBarChangeListenerInvoker")]
		public partial interface IOnSeekBarChangeListener : IJavaObject
		{
			void OnProgressChanged (SeekBar seekBar, int progress, bool fromUser);
			void OnStartTrackingTouch (SeekBar seekBar);
			void OnStopTrackingTouch (SeekBar seekBar);
		}

		public partial class ProgressChangedEventArgs : EventArgs
		{
		}
	}

	[Register ("android/widget/RatingBar", DoNotGenerateAcw = true)]
	public partial class RatingBar : AbsSeekBar
	{
		public RatingBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>
		/// Rating is not clamped, and RatingBarChange is never raised.
		/// </summary>
		public virtual float Rating { get; set; }

		public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;

		public partial class RatingBarChangeEventArgs : EventArgs
		{
		}
	}

	[Register ("android/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup
	{
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	// A short message; with no screen, showing it does nothing.
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		Toast ()
		{
		}

		/// <summary>
		/// The text and length are dropped; the returned toast holds nothing.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast ();

		public virtual void Show () { }
	}
}

namespace Android.Text
{
	public partial class AfterTextChangedEventArgs : EventArgs
	{
	}

	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public partial interface ISpanned : Java.Lang.ICharSequence
	{
	}

	[Register ("android/text/Html", DoNotGenerateAcw = true)]
	public partial class Html : Java.Lang.Object
	{
		// No HTML parser here: the text is kept as it is given.
		public static ISpanned FromHtml (string source) => new SpannedString (source);

		sealed class SpannedString : Java.Lang.Object, ISpanned
		{
			readonly string text;

			public SpannedString (string text)
			{
				this.text = text;
			}

			public int Length () => text.Length;

			public override string ToString () => text;
		}
	}

	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract partial class Layout : Java.Lang.Object
	{
		protected Layout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Both return 0 for every line, whereas Android returns the character offsets of that
		/// line.
		/// </summary>
		public virtual int GetLineStart (int line) => 0;
		public virtual int GetLineEnd (int line) => 0;
	}
}
