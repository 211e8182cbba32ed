// Stand-in of the Android platform (Mono.Android, Android.Views namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		/// <summary>
		/// Mono.Android's View also has public Context constructors; this stub has none.
		/// </summary>
		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			/// <summary>
			/// Mono.Android's LayoutParams also offers a public (int width, int height)
			/// constructor, which is absent here.
			/// </summary>
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}

	[Register ("android/view/InputEvent", DoNotGenerateAcw = true)]
	public abstract partial class InputEvent : Java.Lang.Object
	{
		protected InputEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
