/*
 * Exposes a Java enum class to managed code as a sealed Java.Lang.Enum subclass whose instances
 * are only ever wrappers around Java objects. Every constant property, ValueOf and Values go
 * through the shared _members table, which binds the Java class name to this type and resolves
 * fields and methods by a "name.signature" id. Each constant read does a fresh static-field lookup
 * over JNI and wraps the returned reference, so the property itself keeps no copy. Because the
 * only constructor is internal and wraps an existing reference, managed code cannot create new
 * constants.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Telvodor.Library.Model
{
	[global::Android.Runtime.Register ("telvodor/library/model/ItemType", DoNotGenerateAcw=true)]
	public sealed class ItemType : global::Java.Lang.Enum
	{
		[global::Android.Runtime.Register ("adv")]
		public static global::Telvodor.Library.Model.ItemType Adv {
			get {
				// The id joins the Java field name and its JNI type descriptor; a misspelled name
				// makes the lookup fail at run time, not at build time.
				const string __id = "adv.Ltelvodor/library/model/ItemType;";
				// GetObjectValue returns a local JNI reference to the constant, which the next
				// line hands over to the wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take ownership of that local reference and
				// release it, so the getter never deletes it itself.
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constants are listed here in alphabetical order; Values() reports the Java
		/// declaration order, which is the order the Java ordinals follow.
		/// </summary>
		[global::Android.Runtime.Register ("fifteen")]
		public static global::Telvodor.Library.Model.ItemType Fifteen {
			get {
				const string __id = "fifteen.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("fifty")]
		public static global::Telvodor.Library.Model.ItemType Fifty {
			get {
				const string __id = "fifty.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("five")]
		public static global::Telvodor.Library.Model.ItemType Five {
			get {
				const string __id = "five.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("forty")]
		public static global::Telvodor.Library.Model.ItemType Forty {
			get {
				const string __id = "forty.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("hundred")]
		public static global::Telvodor.Library.Model.ItemType Hundred {
			get {
				const string __id = "hundred.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("none")]
		public static global::Telvodor.Library.Model.ItemType None {
			get {
				const string __id = "none.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("one")]
		public static global::Telvodor.Library.Model.ItemType One {
			get {
				const string __id = "one.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ten")]
		public static global::Telvodor.Library.Model.ItemType Ten {
			get {
				const string __id = "ten.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("thirty")]
		public static global::Telvodor.Library.Model.ItemType Thirty {
			get {
				const string __id = "thirty.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("three")]
		public static global::Telvodor.Library.Model.ItemType Three {
			get {
				const string __id = "three.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("twenty")]
		public static global::Telvodor.Library.Model.ItemType Twenty {
			get {
				const string __id = "twenty.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("two")]
		public static global::Telvodor.Library.Model.ItemType Two {
			get {
				const string __id = "two.Ltelvodor/library/model/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class telvodor/library/model/ItemType; static
		/// initialization finishes before any static property runs, so the getters above can use it
		/// even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/model/ItemType", typeof (ItemType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Java class handle for other code in this assembly; the reference is held by _members, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether the wrapper takes over
		/// that reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		internal ItemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds a constant by its exact Java name by calling the enum's static valueOf; a name the
		/// Java enum does not declare makes Java throw IllegalArgumentException rather than return
		/// null.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Ltelvodor/library/model/ItemType;", "")]
		public static unsafe global::Telvodor.Library.Model.ItemType? ValueOf (string? name)
		{
			// Creates a local Java string for the name; it must be freed whatever the call does,
			// hence the finally block.
			var native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Ltelvodor/library/model/ItemType;";
				// valueOf takes one argument, so a one-slot argument array on the stack is enough.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string here and not earlier keeps it alive for the whole Java call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns every constant in Java declaration order as a new managed array, so changing the
		/// returned array has no effect on later calls.
		/// </summary>
		[Register ("values", "()[Ltelvodor/library/model/ItemType;", "")]
		public static unsafe global::Telvodor.Library.Model.ItemType[] Values ()
		{
			const string __id = "values.()[Ltelvodor/library/model/ItemType;";
			// values takes no arguments, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of ItemType wrappers and
			// releases the array's local reference; the cast is needed because it returns a plain
			// Array.
			return (global::Telvodor.Library.Model.ItemType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Telvodor.Library.Model.ItemType));
		}

	}
}
