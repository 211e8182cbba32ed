/*
 * Wraps the Java class telvodor/library/model/LuckyItem so managed code can create one and read or
 * write its itemType field over JNI. All access resolves through the shared _members table, and
 * the field is read and written as a raw Java field, not through any getter or setter method, so
 * no Java method runs on access.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Telvodor.Library.Model
{
	[global::Android.Runtime.Register ("telvodor/library/model/LuckyItem", DoNotGenerateAcw=true)]
	public class LuckyItem : global::Java.Lang.Object
	{
		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected LuckyItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/model/LuckyItem", typeof (LuckyItem));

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

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe LuckyItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes a managed subclass create an instance of its own Java class
			// instead of LuckyItem; the handle is stored before FinishCreateInstance runs the Java
			// constructor.
			var __val = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__val.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("itemType")]
		public Telvodor.Library.Model.ItemType ItemType {
			get {
				const string __id = "itemType.Ltelvodor/library/model/ItemType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Telvodor.Library.Model.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "itemType.Ltelvodor/library/model/ItemType;";
				// A fresh local reference is made for the new value and deleted in finally; the
				// Java field holds its own reference to the object once set.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
