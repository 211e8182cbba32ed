/*
 * Exposes a Java RecyclerView view holder to C# by forwarding field access and method calls over
 * JNI, with every lookup going through the one static _members table keyed to the Java class name.
 * Managed calls to OnItemClicked, OnItemLongClicked, OnItemTouch and SetDragStartCallback pack
 * their arguments into a stack-allocated JNI argument array and invoke the Java method. When Java
 * calls those methods on a managed subclass, it goes the other way: the static n_ functions are
 * reached through delegates cached by the Get…Handler methods, find the managed peer, and call the
 * virtual C# method. The three properties read and write Java instance fields by name and JNI type
 * descriptor, with no managed copy. DragViewHolderInvoker is a non-abstract subclass that can wrap
 * an existing Java handle, because DragViewHolder itself is abstract.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Woxthebox.Draglistview {
	public partial class DragViewHolder {

		/// <java-name>
		/// mGrabView
		/// </java-name>
		[Register ("mGrabView")]
		public global::Android.Views.View MGrabView {
			// Reads the Java field through its name and descriptor on every access.
			// TransferLocalRef hands the returned local reference to GetObject, which releases it
			// once the managed wrapper is found or created.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("mGrabView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a local reference only for the duration of the call. The
				// finally block deletes it even if SetValue throws, because once the field is set
				// the Java field holds the object on its own.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mGrabView.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// mItemId
		/// </java-name>
		[Register ("mItemId")]
		public long MItemId {
			get {
				// "J" is the JNI descriptor for a Java long. The value comes straight from the
				// Java field on each read, so changes made on the Java side are seen at once.
				return _members.InstanceFields.GetInt64Value ("mItemId.J", this);
			}
			// Writes straight through to the Java field. A primitive value needs no reference
			// cleanup, unlike the MGrabView setter.
			set {
				try {
					_members.InstanceFields.SetValue ("mItemId.J", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// mItemSize
		/// </java-name>
		[Register ("mItemSize")]
		public float MItemSize {
			get {
				// "F" is the JNI descriptor for a Java float.
				return _members.InstanceFields.GetSingleValue ("mItemSize.F", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mItemSize.F", this, value);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragViewHolder']"
	[Register ("com/woxthebox/draglistview/DragViewHolder", DoNotGenerateAcw=true)]
	public abstract partial class DragViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		/// <summary>
		/// The class handle belongs to _members; callers only borrow it and do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the inherited Java.Lang.Object machinery at this class's member table, so
			// inherited lookups resolve against the DragViewHolder Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class and managed type this wrapper is bound to, both read from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the base class whether this
		/// wrapper takes ownership of the passed reference.
		/// </summary>
		protected DragViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so it is shared by every instance. It pairs the Java class name with
		/// typeof(DragViewHolder), and each field and method lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragViewHolder", typeof (DragViewHolder));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragViewHolder']/constructor[@name='DragViewHolder' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/view/View;IZ)V", "")]
		public unsafe DragViewHolder (global::Android.Views.View itemView, int handleResId, bool dragOnLongPress)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so Handle is non-zero here only when a
			// Java peer is already attached. Returning early avoids creating a second Java object
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots matching the (Landroid/view/View;IZ)V signature: the view handle, or
				// zero for a null view, then the int resource id, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				__args [1] = new JniArgumentValue (handleResId);
				__args [2] = new JniArgumentValue (dragOnLongPress);
				// StartCreateInstance is passed GetType(), so a managed subclass is created with
				// its own type rather than the base one. The handle is attached between the start
				// and finish steps, so this wrapper already owns the Java object when the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;IZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;IZ)V", this, __args);
			} finally {
				// Keeps itemView's wrapper from being collected while its raw handle sits in
				// __args during the constructor call.
				global::System.GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to call into managed code. It is created once, on
		/// first request, and then reused for every callback.
		/// </summary>
		static Delegate cb_onItemClicked_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnItemClicked, so nothing calls it directly in C#;
		/// warning 0169 is silenced around these members for that reason.
		/// </summary>
		static Delegate GetOnItemClicked_Landroid_view_View_Handler ()
		{
			if (cb_onItemClicked_Landroid_view_View_ == null)
				cb_onItemClicked_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemClicked_Landroid_view_View_);
			return cb_onItemClicked_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point when Java calls onItemClicked. DoNotTransfer means the wrapper lookups take
		/// no ownership of Java's references. The call then dispatches to the virtual
		/// OnItemClicked, so a C# override runs.
		/// </summary>
		static void n_OnItemClicked_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Woxthebox.Draglistview.DragViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnItemClicked (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragViewHolder']/method[@name='onItemClicked' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onItemClicked", "(Landroid/view/View;)V", "GetOnItemClicked_Landroid_view_View_Handler")]
		public virtual unsafe void OnItemClicked (global::Android.Views.View view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The view handle, or zero for null, is the only argument; the Java method returns
				// nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onItemClicked.(Landroid/view/View;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Same lazy delegate caching as for onItemClicked, but the _JniMarshal_PPL_Z type returns
		/// a boolean to Java.
		/// </summary>
		static Delegate cb_onItemLongClicked_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnItemLongClicked_Landroid_view_View_Handler ()
		{
			if (cb_onItemLongClicked_Landroid_view_View_ == null)
				cb_onItemLongClicked_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnItemLongClicked_Landroid_view_View_);
			return cb_onItemLongClicked_Landroid_view_View_;
		}

		/// <summary>
		/// Hands the managed override's boolean result back to Java unchanged.
		/// </summary>
		static bool n_OnItemLongClicked_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Woxthebox.Draglistview.DragViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnItemLongClicked (view);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragViewHolder']/method[@name='onItemLongClicked' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onItemLongClicked", "(Landroid/view/View;)Z", "GetOnItemLongClicked_Landroid_view_View_Handler")]
		public virtual unsafe bool OnItemLongClicked (global::Android.Views.View view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Returns the Java method's boolean result directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onItemLongClicked.(Landroid/view/View;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate cb_onItemTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnItemTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onItemTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onItemTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnItemTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onItemTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Called from Java with both arguments. Either wrapped argument may be null, and the
		/// override's boolean result goes back to Java.
		/// </summary>
		static bool n_OnItemTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_e)
		{
			global::Com.Woxthebox.Draglistview.DragViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnItemTouch (view, e);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragViewHolder']/method[@name='onItemTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onItemTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnItemTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnItemTouch (global::Android.Views.View view, global::Android.Views.MotionEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Each reference argument becomes a zero handle when the managed value is null.
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onItemTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z", this, __args);
				return __rm;
			} finally {
				// Both arguments are kept alive until the Java call returns, because their raw
				// handles are in __args.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (e);
			}
		}

		static Delegate cb_setDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_;
#pragma warning disable 0169
		static Delegate GetSetDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_Handler ()
		{
			if (cb_setDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_ == null)
				cb_setDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_);
			return cb_setDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_;
		}

		/// <summary>
		/// Java passes a DragStartCallback object. If it has no managed peer yet,
		/// GetObject&lt;IDragStartCallback&gt; wraps it in IDragStartCallbackInvoker, the type
		/// named in that interface's Register attribute.
		/// </summary>
		static void n_SetDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dragStartedListener)
		{
			global::Com.Woxthebox.Draglistview.DragViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Woxthebox.Draglistview.IDragStartCallback? dragStartedListener = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.IDragStartCallback> (native_dragStartedListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDragStartCallback (dragStartedListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragViewHolder']/method[@name='setDragStartCallback' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.DragStartCallback']]"
		[Register ("setDragStartCallback", "(Lcom/woxthebox/draglistview/DragStartCallback;)V", "GetSetDragStartCallback_Lcom_woxthebox_draglistview_DragStartCallback_Handler")]
		public virtual unsafe void SetDragStartCallback (global::Com.Woxthebox.Draglistview.IDragStartCallback dragStartedListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast means any listener that is not also a Java.Lang.Object throws
				// InvalidCastException here before the Java call is made.
				__args [0] = new JniArgumentValue ((dragStartedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragStartedListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDragStartCallback.(Lcom/woxthebox/draglistview/DragStartCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (dragStartedListener);
			}
		}

	}

	[global::Android.Runtime.Register ("com/woxthebox/draglistview/DragViewHolder", DoNotGenerateAcw=true)]
	internal partial class DragViewHolderInvoker : DragViewHolder {

		/// <summary>
		/// Lets an existing Java DragViewHolder handle be wrapped even though the managed base
		/// class is abstract.
		/// </summary>
		public DragViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate member table for the same Java class name, paired with the invoker type
		/// instead of DragViewHolder.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragViewHolder", typeof (DragViewHolderInvoker));
	}
}
