// Stand-in of the Android platform (Mono.Android, Java.Lang namespace: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object
	{
		public Object ()
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception
	{
		public Throwable ()
		{
		}

		public Throwable (string message)
			: base (message)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message)
			: base (message)
		{
		}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject
	{
	}

	// A java.lang.String holding its managed text.
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value)
		{
			this.value = value;
		}

		public override string ToString () => value;
	}

	public partial class Integer
	{
		public static int ParseInt (string s) => int.Parse (s, System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object
	{
		internal JavaSystem (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}
}
