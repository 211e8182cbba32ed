// Stand-in of the Android platform (Mono.Android, Android.Media namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/SoundPool", DoNotGenerateAcw = true)]
	public partial class SoundPool : Java.Lang.Object
	{
		protected SoundPool (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
