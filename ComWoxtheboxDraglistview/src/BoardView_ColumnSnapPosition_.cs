/*
 * Binds the Java enum BoardView.ColumnSnapPosition as a sealed Java.Lang.Enum wrapper with three
 * constants, Center, Left and Right, exposed as static properties. Each property reads the
 * matching Java static field through JNI on every access and wraps the result. ValueOf and Values
 * call the Java enum's static valueOf and values methods, and these wrappers are the values passed
 * to BoardView.SetColumnSnapPosition.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Woxthebox.Draglistview;

namespace Com.Woxthebox.Draglistview {
	public partial class BoardView {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.ColumnSnapPosition']"
		[global::Android.Runtime.Register ("com/woxthebox/draglistview/BoardView$ColumnSnapPosition", DoNotGenerateAcw=true)]
		public sealed partial class ColumnSnapPosition : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.ColumnSnapPosition']/field[@name='CENTER']"
			[Register ("CENTER")]
			public static global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition Center {
				// Every read goes through JNI to the static CENTER field; nothing is cached in a
				// C# field.
				get {
					const string __id = "CENTER.Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;";
					// StaticFields reads an object field by its "NAME.signature" id and returns a
					// local reference.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant, reusing a registered peer if one exists, and consumes
					// the local reference; the ! asserts the field is not null.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.ColumnSnapPosition']/field[@name='LEFT']"
			[Register ("LEFT")]
			public static global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition Left {
				// Reads the LEFT static field on each access.
				get {
					const string __id = "LEFT.Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Same wrapping as Center; the Java enum constant behind it is a single
					// object.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.ColumnSnapPosition']/field[@name='RIGHT']"
			[Register ("RIGHT")]
			public static global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition Right {
				// Reads the RIGHT static field on each access.
				get {
					const string __id = "RIGHT.Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI handle of the Java ColumnSnapPosition class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so C# code obtains values only through the static properties, ValueOf or
			/// Values, never by construction.
			/// </summary>
			internal ColumnSnapPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Peer table for the nested Java enum; every static field and method here goes through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/BoardView$ColumnSnapPosition", typeof (ColumnSnapPosition));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.ColumnSnapPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;", "")]
			public static unsafe ColumnSnapPosition? ValueOf (string? name)
			{
				// Static id for valueOf(String), returning the enum type.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;";
				// Creates a Java string local reference from name; a null name gives a zero
				// handle, and Java's Enum.valueOf then throws NullPointerException.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static valueOf. A name matching no constant makes Java throw
					// IllegalArgumentException, which surfaces from this call as an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant and consumes its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.ColumnSnapPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The string reference is deleted in finally, so it is freed even when valueOf
					// throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.ColumnSnapPosition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;", "")]
			public static unsafe ColumnSnapPosition[]? Values ()
			{
				// Static id for values(), which returns an array of the enum type.
				const string __id = "values.()[Lcom/woxthebox/draglistview/BoardView$ColumnSnapPosition;";
				try {
					// No arguments; Java's values() builds a new array on each call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts the Java array into a managed ColumnSnapPosition array of
					// wrappers and releases the array's local reference.
					return (ColumnSnapPosition[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ColumnSnapPosition));
				} finally {
				}
			}

		}
	}
}
