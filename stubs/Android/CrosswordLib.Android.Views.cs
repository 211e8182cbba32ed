// Stand-in of the Android platform (Mono.Android, Android.Views namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Views
{
	public partial class View
	{
		[Register ("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
		public partial interface IOnKeyListener : IJavaObject
		{
			bool OnKey (View v, [GeneratedEnum] Keycode keyCode, KeyEvent e);
		}
	}

	public enum Keycode
	{
		Back = 4,
		Del = 67,
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent
	{
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/ScaleGestureDetector", DoNotGenerateAcw = true)]
	public partial class ScaleGestureDetector : Java.Lang.Object
	{
		protected ScaleGestureDetector (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
