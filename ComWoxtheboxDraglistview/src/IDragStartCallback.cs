/*
 * Gives C# the Java DragStartCallback interface, with its IsDragging property and StartDrag
 * method, plus IDragStartCallbackInvoker, which implements the interface over an existing Java
 * object. On the invoker, each member looks up its Java method ID on first use and caches it per
 * instance, then calls it through JNIEnv on the wrapped handle. Those lookups use a global class
 * reference taken in the constructor and released in Dispose, so the lookups and calls depend on
 * the object not yet being disposed. The static n_ functions and their cached delegates handle the
 * reverse direction, letting Java call IsDragging and StartDrag on a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Woxthebox.Draglistview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.woxthebox.draglistview']/interface[@name='DragStartCallback']"
	[Register ("com/woxthebox/draglistview/DragStartCallback", "", "Com.Woxthebox.Draglistview.IDragStartCallbackInvoker")]
	public partial interface IDragStartCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/interface[@name='DragStartCallback']/method[@name='isDragging' and count(parameter)=0]"
		[Register ("isDragging", "()Z", "GetIsDraggingHandler:Com.Woxthebox.Draglistview.IDragStartCallbackInvoker, ", ParameterCount=0)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1716:Identifiers should not match keywords", MessageId = "get_")]
		bool IsDragging { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/interface[@name='DragStartCallback']/method[@name='startDrag' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='long']]"
		[Register ("startDrag", "(Landroid/view/View;J)Z", "GetStartDrag_Landroid_view_View_JHandler:Com.Woxthebox.Draglistview.IDragStartCallbackInvoker, ", ParameterCount=2)]
		bool StartDrag (global::Android.Views.View p0, long p1);

	}

	[global::Android.Runtime.Register ("com/woxthebox/draglistview/DragStartCallback", DoNotGenerateAcw=true)]
	internal partial class IDragStartCallbackInvoker : global::Java.Lang.Object, IDragStartCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragStartCallback", typeof (IDragStartCallbackInvoker));

		/// <summary>
		/// This is the class of the DragStartCallback interface itself, used by Validate to test
		/// incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the instance field class_ref, which is the wrapped object's own runtime
			// class, not the static interface class held by java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor. Method
		/// IDs are looked up against it, so it stays non-zero until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IDragStartCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDragStartCallback> (handle, transfer);
		}

		/// <summary>
		/// Called as part of the base constructor call, so a handle whose object does not implement
		/// DragStartCallback throws InvalidCastException before the base constructor receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.woxthebox.draglistview.DragStartCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then zeroes it so a repeated Dispose
		/// does not delete it again, before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDragStartCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI call; the local copy is then deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isDragging;
#pragma warning disable 0169
		static Delegate GetIsDraggingHandler ()
		{
			if (cb_isDragging == null)
				cb_isDragging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDragging);
			return cb_isDragging;
		}

		/// <summary>
		/// Entry point when Java reads isDragging on a managed implementation; it returns that
		/// implementation's property value.
		/// </summary>
		static bool n_IsDragging (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Woxthebox.Draglistview.IDragStartCallback __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.IDragStartCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDragging;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, where zero means it has not been looked up yet. It
		/// is filled on the first read of IsDragging.
		/// </summary>
		IntPtr id_isDragging;
		public bool IsDragging {
			get {
				if (id_isDragging == IntPtr.Zero)
					id_isDragging = JNIEnv.GetMethodID (class_ref, "isDragging", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDragging);
			}
		}

		static Delegate cb_startDrag_Landroid_view_View_J;
#pragma warning disable 0169
		static Delegate GetStartDrag_Landroid_view_View_JHandler ()
		{
			if (cb_startDrag_Landroid_view_View_J == null)
				cb_startDrag_Landroid_view_View_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_StartDrag_Landroid_view_View_J);
			return cb_startDrag_Landroid_view_View_J;
		}

		/// <summary>
		/// Entry point when Java calls startDrag on a managed implementation. The long passes
		/// through unchanged and the boolean result returns to Java.
		/// </summary>
		static bool n_StartDrag_Landroid_view_View_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Woxthebox.Draglistview.IDragStartCallback __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.IDragStartCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartDrag (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_isDragging and looked up on the first StartDrag call.
		/// </summary>
		IntPtr id_startDrag_Landroid_view_View_J;
		public unsafe bool StartDrag (global::Android.Views.View p0, long p1)
		{
			if (id_startDrag_Landroid_view_View_J == IntPtr.Zero)
				id_startDrag_Landroid_view_View_J = JNIEnv.GetMethodID (class_ref, "startDrag", "(Landroid/view/View;J)Z");
			// Two slots matching (Landroid/view/View;J)Z: the view handle, or zero for null, and
			// the long value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_startDrag_Landroid_view_View_J, __args);
			return __ret;
		}
	}

}
