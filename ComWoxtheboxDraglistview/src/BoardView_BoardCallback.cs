/*
 * Binds the Java BoardView.BoardCallback interface as IBoardCallback, two boolean queries that
 * take int arguments, and adds IBoardCallbackInvoker to wrap Java implementations of it. The
 * invoker is used when Java hands C# a BoardCallback object that has no managed peer. Calls from
 * C# look up the method on that object's own Java class and invoke it through JNI. Calls from Java
 * into a C# implementation arrive through the invoker's static n_ methods, which find the managed
 * object and call its interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Woxthebox.Draglistview;

namespace Com.Woxthebox.Draglistview {
	public partial class BoardView {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardCallback']"
		[Register ("com/woxthebox/draglistview/BoardView$BoardCallback", "", "Com.Woxthebox.Draglistview.BoardView/IBoardCallbackInvoker")]
		public partial interface IBoardCallback : IJavaObject, IDisposable, IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardCallback']/method[@name='canDragItemAtPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("canDragItemAtPosition", "(II)Z", "GetCanDragItemAtPosition_IIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardCallbackInvoker, CrossPuzzle")]
			bool CanDragItemAtPosition (int p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='BoardView']/interface[@name='BoardView.BoardCallback']/method[@name='canDropItemAtPosition' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("canDropItemAtPosition", "(IIII)Z", "GetCanDropItemAtPosition_IIIIHandler:Com.Woxthebox.Draglistview.BoardView/IBoardCallbackInvoker, CrossPuzzle")]
			bool CanDropItemAtPosition (int p0, int p1, int p2, int p3);

		}

		[global::Android.Runtime.Register ("com/woxthebox/draglistview/BoardView$BoardCallback", DoNotGenerateAcw=true)]
		internal partial class IBoardCallbackInvoker : global::Java.Lang.Object, IBoardCallback {

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, created in the
			/// constructor and deleted in Dispose; method IDs are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// JNI handle of the BoardCallback interface itself, used only to check that a handle
			/// implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the invoker's own peer table, keyed to the BoardCallback interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's concrete class rather than the interface, matching the
			/// class the method IDs come from.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type registered in _members for this invoker.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps or looks up a managed IBoardCallback for a raw handle; transfer says whether
			/// the handle's reference is consumed.
			/// </summary>
			public static global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs from the constructor's base initializer, so the type check happens before any
			/// wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement BoardCallback, and names the
				// actual Java class in the InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.woxthebox.draglistview.BoardView.BoardCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance class reference before the base dispose frees the object
			/// reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The guard and the zeroing below make a second Dispose call harmless.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) runs first, so an incompatible object throws before a wrapper
			/// exists.
			/// </summary>
			public IBoardCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the object's runtime class.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promotes it to a global reference, so it stays valid across calls and threads.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_canDragItemAtPosition_II;
			/// <summary>
			/// Named in the Register attribute of CanDragItemAtPosition; the runtime uses it to
			/// bind Java calls to managed implementers of the interface.
			/// </summary>
			static Delegate GetCanDragItemAtPosition_IIHandler ()
			{
				if (cb_canDragItemAtPosition_II == null)
					cb_canDragItemAtPosition_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_CanDragItemAtPosition_II);
				return cb_canDragItemAtPosition_II;
			}

			/// <summary>
			/// Java-to-managed entry. It finds the managed IBoardCallback for native__this and
			/// returns its answer to Java.
			/// </summary>
			static bool n_CanDragItemAtPosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// p0 and p1 are passed through untouched, and the boolean goes back to Java.
				return __this.CanDragItemAtPosition (p0, p1);
			}

			/// <summary>
			/// Method ID cached per invoker instance, because it comes from this object's own
			/// class.
			/// </summary>
			IntPtr id_canDragItemAtPosition_II;
			public unsafe bool CanDragItemAtPosition (int p0, int p1)
			{
				// Looks the ID up on first use only; later calls reuse it.
				if (id_canDragItemAtPosition_II == IntPtr.Zero)
					id_canDragItemAtPosition_II = JNIEnv.GetMethodID (class_ref, "canDragItemAtPosition", "(II)Z");
				// JValue is the older Android.Runtime argument type that JNIEnv.CallBooleanMethod
				// expects.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Invokes the Java method on the wrapped object and returns its boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_canDragItemAtPosition_II, __args);
			}

			static Delegate cb_canDropItemAtPosition_IIII;
			/// <summary>
			/// Handler named by CanDropItemAtPosition's Register attribute.
			/// </summary>
			static Delegate GetCanDropItemAtPosition_IIIIHandler ()
			{
				if (cb_canDropItemAtPosition_IIII == null)
					cb_canDropItemAtPosition_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, bool>) n_CanDropItemAtPosition_IIII);
				return cb_canDropItemAtPosition_IIII;
			}

			/// <summary>
			/// Java-to-managed entry for the four-int query.
			/// </summary>
			static bool n_CanDropItemAtPosition_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.BoardView.IBoardCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards p0 to p3 in order and returns the managed result.
				return __this.CanDropItemAtPosition (p0, p1, p2, p3);
			}

			/// <summary>
			/// Per-instance ID cache for canDropItemAtPosition.
			/// </summary>
			IntPtr id_canDropItemAtPosition_IIII;
			public unsafe bool CanDropItemAtPosition (int p0, int p1, int p2, int p3)
			{
				// Resolved lazily against the concrete class held in class_ref.
				if (id_canDropItemAtPosition_IIII == IntPtr.Zero)
					id_canDropItemAtPosition_IIII = JNIEnv.GetMethodID (class_ref, "canDropItemAtPosition", "(IIII)Z");
				// Four JValue slots, in the order (IIII).
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Calls the Java implementation and returns its answer.
				return JNIEnv.CallBooleanMethod (Handle, id_canDropItemAtPosition_IIII, __args);
			}

			/// <summary>
			/// Peer table for the BoardCallback interface name, shared by all invokers of this
			/// type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/BoardView$BoardCallback", typeof (IBoardCallbackInvoker));
		}
	}

}
