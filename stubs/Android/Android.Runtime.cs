// Stand-in of the Android platform (Mono.Android, Android.Runtime namespace) for compiling only; no JVM behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	// Names the Java type or member that a managed type or member binds to.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ParameterCount { get; set; }
	}

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static partial class JNINativeWrapper
	{
		// On a phone this wraps the delegate so that exceptions cross into Java; here the
		// delegate is handed back as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	// One argument of a call through JNIEnv, kept as the bits of the value it was given.
	public partial struct JValue
	{
		readonly long value;

		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (IntPtr value) { this.value = (long) value; }

		public override string ToString () => value.ToString ();
	}

	// The raw JNI calls. With no JVM there are no references: handles stay IntPtr.Zero and
	// every call returns the default of its type.
	public static partial class JNIEnv
	{
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static bool IsInstanceOf (IntPtr jobject, IntPtr clazz) => false;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr NewString (string text) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) { }

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static IntPtr NewArray<T> (T [] array) => IntPtr.Zero;
		public static void CopyArray<T> (IntPtr src, T [] dest) { }
		public static void CopyArray<T> (T [] src, IntPtr dest) { }
	}

	// A java.util.List seen from managed code.
	public partial class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList items) => IntPtr.Zero;
	}

	public partial class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}
}
