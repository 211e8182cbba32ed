// Stand-in of the Android platform (Mono.Android, Android.Runtime namespace) for compiling only; no JVM behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime
{
	// Marks an int-valued Java parameter or result that the binding shows as a C# enum.
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	// A java.util.Set seen from managed code.
	public partial class JavaSet
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public partial class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => IntPtr.Zero;
	}

	// A java.util.Map seen from managed code.
	public partial class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => IntPtr.Zero;
	}

	public partial class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
	}

	// java.io.InputStream and OutputStream seen as a Stream, and a Stream handed to Java as one.
	public partial class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public partial class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public partial class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => IntPtr.Zero;
	}

	public partial class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => IntPtr.Zero;
	}

	public partial struct JValue
	{
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
	}

	public static partial class JNIEnv
	{
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => IntPtr.Zero;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => IntPtr.Zero;

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, Java.Interop.JniArgumentValue* parms) => IntPtr.Zero;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
	}
}
