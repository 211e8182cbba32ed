// Stand-in of the Android platform (Mono.Android, Android.Widget namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Scroller", DoNotGenerateAcw = true)]
	public partial class Scroller : Java.Lang.Object
	{
		protected Scroller (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
