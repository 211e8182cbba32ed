// Stand-in of the Android platform (Mono.Android, Android.Text namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public partial class TextPaint : Android.Graphics.Paint
	{
		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
