// Stand-in of the Android platform (Mono.Android, Android.Views.Animations namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
