// Stand-in of the Android platform (Mono.Android, Java.Lang namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object
	{
		internal Character (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public partial interface IComparable : IJavaObject
	{
		int CompareTo (Object o);
	}
}
