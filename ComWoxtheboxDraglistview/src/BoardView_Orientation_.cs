/*
 * Binds the Java enum BoardView.Orientation as a sealed Java.Lang.Enum wrapper with three
 * constants, LandscapeLeft, LandscapeRight and Portrait, exposed as static properties. Every
 * property read fetches the Java static field through JNI and wraps it. ValueOf and Values forward
 * to the Java enum's static valueOf and values, and the wrappers are what BoardView.SetOrientation
 * expects.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Woxthebox.Draglistview;

namespace Com.Woxthebox.Draglistview {
	public partial class BoardView {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.Orientation']"
		[global::Android.Runtime.Register ("com/woxthebox/draglistview/BoardView$Orientation", DoNotGenerateAcw=true)]
		public sealed partial class Orientation : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.Orientation']/field[@name='LandscapeLeft']"
			[Register ("LandscapeLeft")]
			public static global::Com.Woxthebox.Draglistview.BoardView.Orientation LandscapeLeft {
				// Fetches the LandscapeLeft static field on each access; the C# name matches the
				// Java field name exactly.
				get {
					const string __id = "LandscapeLeft.Lcom/woxthebox/draglistview/BoardView$Orientation;";
					// Returns a local reference to the enum constant.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps it, reusing any registered peer, and consumes the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.Orientation> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.Orientation']/field[@name='LandscapeRight']"
			[Register ("LandscapeRight")]
			public static global::Com.Woxthebox.Draglistview.BoardView.Orientation LandscapeRight {
				// Fetches the LandscapeRight static field on each access.
				get {
					const string __id = "LandscapeRight.Lcom/woxthebox/draglistview/BoardView$Orientation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Same conversion as LandscapeLeft; the ! asserts a non-null constant.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.Orientation> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.Orientation']/field[@name='Portrait']"
			[Register ("Portrait")]
			public static global::Com.Woxthebox.Draglistview.BoardView.Orientation Portrait {
				// Fetches the Portrait static field on each access.
				get {
					const string __id = "Portrait.Lcom/woxthebox/draglistview/BoardView$Orientation;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.Orientation> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// JNI handle of the Java Orientation class.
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
			/// Internal wrapper constructor; instances come only from the static accessors and
			/// methods here.
			/// </summary>
			internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Peer table for the nested Orientation enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/BoardView$Orientation", typeof (Orientation));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.Orientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/woxthebox/draglistview/BoardView$Orientation;", "")]
			public static unsafe Orientation? ValueOf (string? name)
			{
				// Static id for Orientation.valueOf(String).
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/woxthebox/draglistview/BoardView$Orientation;";
				// Converts name to a Java string local reference; a null name becomes a zero
				// handle, for which Java's valueOf throws NullPointerException.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unknown name makes Java throw IllegalArgumentException, raised here as an
					// exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the matching constant.
					return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string whether or not the lookup succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView.Orientation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/woxthebox/draglistview/BoardView$Orientation;", "")]
			public static unsafe Orientation[]? Values ()
			{
				// Static id for Orientation.values().
				const string __id = "values.()[Lcom/woxthebox/draglistview/BoardView$Orientation;";
				try {
					// Java returns a new array of all constants on each call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts it to a managed Orientation array, then releases the array
					// reference.
					return (Orientation[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Orientation));
				} finally {
				}
			}

		}
	}
}
