/*
 * Exposes a Java enum class to C# as a managed peer. Each static property reads the matching Java
 * static field through JNI and wraps it in a managed object, while ValueOf and Values call the
 * enum's static valueOf and values methods. All JNI lookups go through the single static _members
 * table, which ties the Java class name to this managed type. Every returned reference is passed
 * with TransferLocalRef, so the managed wrapper takes over the JNI local reference instead of
 * leaving it to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View
{
	/// <summary>
	/// The registered path must match the Java class exactly. DoNotGenerateAcw=true means no
	/// Java-side wrapper class is created, because the Java enum already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/CrosswordType", DoNotGenerateAcw=true)]
	public sealed class CrosswordType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("Court4")]
		public static global::Org.Quanelio.Ararat.View.CrosswordType Court4 {
			get {
				// The lookup key is the field name, a dot, then the field's JNI type descriptor. A
				// different descriptor would not match the Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (_members.StaticFields.GetObjectValue ("Court4.Lorg/quanelio/ararat/view/CrosswordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("Court6")]
		public static global::Org.Quanelio.Ararat.View.CrosswordType Court6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (_members.StaticFields.GetObjectValue ("Court6.Lorg/quanelio/ararat/view/CrosswordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("Court8")]
		public static global::Org.Quanelio.Ararat.View.CrosswordType Court8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (_members.StaticFields.GetObjectValue ("Court8.Lorg/quanelio/ararat/view/CrosswordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("Fillscan")]
		public static global::Org.Quanelio.Ararat.View.CrosswordType Fillscan {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (_members.StaticFields.GetObjectValue ("Fillscan.Lorg/quanelio/ararat/view/CrosswordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("Fillword")]
		public static global::Org.Quanelio.Ararat.View.CrosswordType Fillword {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (_members.StaticFields.GetObjectValue ("Fillword.Lorg/quanelio/ararat/view/CrosswordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("Typical")]
		public static global::Org.Quanelio.Ararat.View.CrosswordType Typical {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (_members.StaticFields.GetObjectValue ("Typical.Lorg/quanelio/ararat/view/CrosswordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Returns the JNI class handle from _members, the same handle that ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this peer is bound to, read from the shared _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is CrosswordType itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// take ownership of javaReference.
		/// </summary>
		internal CrosswordType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/quanelio/ararat/view/CrosswordType;", "")]
		public static unsafe global::Org.Quanelio.Ararat.View.CrosswordType ValueOf (string name)
		{
			// Makes a Java string local reference from name. It is deleted in the finally block so
			// it is released even if the call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Allocates a one-slot argument buffer on the stack, matching the single String
				// parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf throws IllegalArgumentException when no constant has exactly
				// this name. That exception surfaces through this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/quanelio/ararat/view/CrosswordType;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lorg/quanelio/ararat/view/CrosswordType;", "")]
		public static unsafe global::Org.Quanelio.Ararat.View.CrosswordType[] Values ()
		{
			// Calls the Java values method with no arguments. GetArray then copies the returned
			// Java array into a managed CrosswordType array.
			return (global::Org.Quanelio.Ararat.View.CrosswordType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/quanelio/ararat/view/CrosswordType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.View.CrosswordType));
		}

		/// <summary>
		/// Initialized once per type and shared by every member above. It binds the Java class path
		/// to typeof(CrosswordType).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CrosswordType", typeof (CrosswordType));
	}
}
