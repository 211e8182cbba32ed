// Stand-in of the Android platform (Mono.Android, Android.Views.InputMethods namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
