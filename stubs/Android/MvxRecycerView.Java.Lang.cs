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

		// A boxed Java number read as a managed one.
		public static explicit operator int (Object value) => ((Integer) value).IntValue ();
		public static explicit operator float (Object value) => ((Integer) value).IntValue ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception
	{
		/// <summary>
		/// Writes the managed exception text to the console's error stream, where Java prints its
		/// own stack trace to System.err.
		/// </summary>
		public virtual void PrintStackTrace () => Console.Error.WriteLine (this);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject
	{
		int Length ();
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

		public int Length () => value.Length;

		public override string ToString () => value;
	}

	public partial class Integer
	{
		readonly int value;

		public Integer (int value)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.value = value;
		}

		public int IntValue () => value;

		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);

		public static Integer ValueOf (int i) => new Integer (i);

		/// <summary>
		/// Bad text throws FormatException here, where Java's parseInt throws
		/// NumberFormatException.
		/// </summary>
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

	// Imported under an alias only.
	[Register ("java/lang/Math", DoNotGenerateAcw = true)]
	public sealed partial class Math : Object
	{
		Math ()
		{
		}
	}
}
