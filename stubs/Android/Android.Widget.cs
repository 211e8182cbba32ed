// Stand-in of the Android platform (Mono.Android, Android.Widget namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup
	{
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
