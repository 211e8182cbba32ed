/*
 * Exposes the Java class com.woxthebox.draglistview.DragItem to C#: its six float fields become
 * properties that read and write the Java fields through JNI, and its five overridable methods
 * forward calls to Java. Calls go in two directions. Managed callers reach Java through _members,
 * the per-class table of field and method accessors shared by every instance. When a C# subclass
 * overrides one of the methods, Java reaches the override through a static n_ callback; the
 * handler getter named in that method's Register attribute builds the callback once and caches it.
 * Each callback looks up the managed peers of the Java this and its View arguments, then calls the
 * virtual method, so the subclass's override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Woxthebox.Draglistview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']"
    [global::Android.Runtime.Register("com/woxthebox/draglistview/DragItem", DoNotGenerateAcw=true)]
    public class DragItem : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached native callback delegate for onBindDragView; it stays null until the handler
        /// getter first runs, and the static field then keeps the delegate reachable for as long as
        /// Java may call it.
        /// </summary>
        static global::System.Delegate cb_onBindDragView_Landroid_view_View_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third Register argument on OnBindDragView, so the runtime calls this when
        /// it registers native methods for a managed subclass that overrides that method.
        /// </summary>
        static global::System.Delegate GetOnBindDragView_Landroid_view_View_Landroid_view_View_Handler ()
        {
            // Lazy creation: the first call wraps n_OnBindDragView in a delegate whose type
            // matches its (env, this, view, view) signature, and later calls return the same
            // instance.
            if (cb_onBindDragView_Landroid_view_View_Landroid_view_View_ == null)
                cb_onBindDragView_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBindDragView_Landroid_view_View_Landroid_view_View_);
            return cb_onBindDragView_Landroid_view_View_Landroid_view_View_;
        }

        /// <summary>
        /// Entry point Java calls when a managed subclass overrides onBindDragView; the arguments
        /// arrive as raw JNI references.
        /// </summary>
        static void n_OnBindDragView_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clickedView, IntPtr native_dragView)
        {
            // DoNotTransfer leaves the incoming local references owned by the JNI call frame, so
            // these lookups neither delete nor keep them.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var clickedView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_clickedView, JniHandleOwnership.DoNotTransfer);
            var dragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_dragView, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so the subclass override runs rather than the Java forwarder below.
            __this.OnBindDragView (clickedView, dragView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same cache-and-forward pattern as above, for the one-argument onEndDragAnimation
        /// callback.
        /// </summary>
        static Delegate cb_onEndDragAnimation_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetOnEndDragAnimation_Landroid_view_View_Handler ()
        {
            if (cb_onEndDragAnimation_Landroid_view_View_ == null)
                cb_onEndDragAnimation_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEndDragAnimation_Landroid_view_View_);
            return cb_onEndDragAnimation_Landroid_view_View_;
        }

        /// <summary>
        /// Resolves the managed DragItem and its drag view, then dispatches to the managed override
        /// of OnEndDragAnimation.
        /// </summary>
        static void n_OnEndDragAnimation_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dragView)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_dragView, JniHandleOwnership.DoNotTransfer);
            __this.OnEndDragAnimation (dragView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for onMeasureDragView, built on first request by the getter
        /// below.
        /// </summary>
        static Delegate cb_onMeasureDragView_Landroid_view_View_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetOnMeasureDragView_Landroid_view_View_Landroid_view_View_Handler ()
        {
            if (cb_onMeasureDragView_Landroid_view_View_Landroid_view_View_ == null)
                cb_onMeasureDragView_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMeasureDragView_Landroid_view_View_Landroid_view_View_);
            return cb_onMeasureDragView_Landroid_view_View_Landroid_view_View_;
        }

        /// <summary>
        /// Java-to-managed bridge for onMeasureDragView; a null Java view reference comes through
        /// to the override as a null View.
        /// </summary>
        static void n_OnMeasureDragView_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clickedView, IntPtr native_dragView)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var clickedView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_clickedView, JniHandleOwnership.DoNotTransfer);
            var dragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_dragView, JniHandleOwnership.DoNotTransfer);
            __this.OnMeasureDragView (clickedView, dragView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for onStartDragAnimation, created lazily like the others.
        /// </summary>
        static Delegate cb_onStartDragAnimation_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetOnStartDragAnimation_Landroid_view_View_Handler ()
        {
            if (cb_onStartDragAnimation_Landroid_view_View_ == null)
                cb_onStartDragAnimation_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStartDragAnimation_Landroid_view_View_);
            return cb_onStartDragAnimation_Landroid_view_View_;
        }

        /// <summary>
        /// Java-to-managed bridge for onStartDragAnimation, with the same lookup of this and of the
        /// view.
        /// </summary>
        static void n_OnStartDragAnimation_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dragView)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_dragView, JniHandleOwnership.DoNotTransfer);
            __this.OnStartDragAnimation (dragView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setSnapToTouch, the only hook here that takes a primitive rather than
        /// an object reference.
        /// </summary>
        static Delegate cb_setSnapToTouch_Z;
#pragma warning disable 0169
        static Delegate GetSetSnapToTouch_ZHandler ()
        {
            if (cb_setSnapToTouch_Z == null)
                cb_setSnapToTouch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSnapToTouch_Z);
            return cb_setSnapToTouch_Z;
        }

        /// <summary>
        /// The Java boolean arrives already marshalled as a C# bool, so only the receiver needs a
        /// peer lookup.
        /// </summary>
        static void n_SetSnapToTouch_Z (IntPtr jnienv, IntPtr native__this, bool snapToTouch)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.DragItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSnapToTouch (snapToTouch);
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/field[@name='diffStartX']"
        [Register ("diffStartX")]
        public float DiffStartX {
            // Each read is a live JNI field access keyed by "diffStartX.F", where F is the JNI
            // signature for float; nothing is cached on the managed side, so a value the Java code
            // changes shows up on the next read.
            get {
                float __ret = _members.InstanceFields.GetSingleValue ("diffStartX.F", this);
                return __ret;
            }
            // Writes go straight into the Java field, and Java code that reads diffStartX sees the
            // new value at once.
            set {
                try {
                    
				_members.InstanceFields.SetValue ("diffStartX.F", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/field[@name='diffStartY']"
        [Register ("diffStartY")]
        public float DiffStartY {
            // Reads the Java float field diffStartY on every access, in the same way as
            // DiffStartX.
            get {
                float __ret = _members.InstanceFields.GetSingleValue ("diffStartY.F", this);
                return __ret;
            }
            set {
                try {
                    
				_members.InstanceFields.SetValue ("diffStartY.F", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/field[@name='diffTouchX']"
        [Register ("diffTouchX")]
        public float DiffTouchX {
            // Live accessor for the Java float field diffTouchX; the X and Y touch pairs share one
            // pattern and differ only in the field key.
            get {
                float __ret = _members.InstanceFields.GetSingleValue ("diffTouchX.F", this);
                return __ret;
            }
            set {
                try {
                    
				_members.InstanceFields.SetValue ("diffTouchX.F", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/field[@name='diffTouchY']"
        [Register ("diffTouchY")]
        public float DiffTouchY {
            get {
                float __ret = _members.InstanceFields.GetSingleValue ("diffTouchY.F", this);
                return __ret;
            }
            set {
                try {
                    
				_members.InstanceFields.SetValue ("diffTouchY.F", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/field[@name='startX']"
        [Register ("startX")]
        public float StartX {
            // Live accessor for the Java float field startX, keyed "startX.F".
            get {
                float __ret = _members.InstanceFields.GetSingleValue ("startX.F", this);
                return __ret;
            }
            set {
                try {
                    
				_members.InstanceFields.SetValue ("startX.F", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/field[@name='startY']"
        [Register ("startY")]
        public float StartY {
            get {
                float __ret = _members.InstanceFields.GetSingleValue ("startY.F", this);
                return __ret;
            }
            set {
                try {
                    
				_members.InstanceFields.SetValue ("startY.F", this, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns the JNI class handle of DragItem; new hides the same-named member of the base
        /// class so code here gets this class rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One accessor table per class: it resolves the Java class and caches field and method IDs
        /// looked up by the string keys used throughout, and every instance and static callback
        /// shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragItem", typeof (DragItem));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the base class this class's accessor table, so inherited members also resolve
            // against DragItem.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Gives the Java.Lang.Object base the Java class handle that marks this binding's
            // class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Gives the base the managed type that pairs with ThresholdClass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, for example when Java hands a DragItem to managed code;
        /// transfer states whether this wrapper takes over javaReference.
        /// </summary>
        protected DragItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/constructor[@name='DragItem' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;I)V", "")]
        public unsafe DragItem (global::Android.Content.Context context, int layoutId)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor can already set a handle, for instance when the Java side
            // created this object and is activating its managed peer; running the Java constructor
            // again would create a second Java object, so return early.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Argument buffer on the stack for the two JNI arguments, with no heap allocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context is passed to Java as a null reference (IntPtr.Zero) rather than
                // throwing here.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (layoutId);
                // GetType() is the runtime type, so a managed subclass gets an instance of its own
                // Java class rather than plain DragItem.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
                // The handle is attached before the Java constructor runs, so that if the
                // constructor calls an overridden method, the callbacks can already find this
                // managed object; the local reference is taken over by this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java (Context, int) constructor on the allocated object with the same
                // argument buffer.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
            } finally {
                // The buffer holds only the raw handle of context, so the wrapper must stay
                // reachable until the JNI calls return, or collecting it could release the Java
                // reference mid-call.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/method[@name='onBindDragView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View']]"
        [Register ("onBindDragView", "(Landroid/view/View;Landroid/view/View;)V", "GetOnBindDragView_Landroid_view_View_Landroid_view_View_Handler")]
        public virtual unsafe void OnBindDragView (global::Android.Views.View clickedView, global::Android.Views.View dragView)
        {
            // Managed-to-Java direction: packs both view handles, either of which may be Java
            // null, and invokes Java onBindDragView on this instance.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((clickedView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickedView).Handle);
                __args [1] = new JniArgumentValue ((dragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragView).Handle);
                // Java looks up the method by the name-and-signature key, which must match the
                // Java declaration exactly, or the call fails at run time.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onBindDragView.(Landroid/view/View;Landroid/view/View;)V", this, __args);
            } finally {
                // Both wrappers stay alive until Java returns, for the same reason as in the
                // constructor.
                GC.KeepAlive (clickedView);
                GC.KeepAlive (dragView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/method[@name='onEndDragAnimation' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register ("onEndDragAnimation", "(Landroid/view/View;)V", "GetOnEndDragAnimation_Landroid_view_View_Handler")]
        public virtual unsafe void OnEndDragAnimation (global::Android.Views.View dragView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((dragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragView).Handle);
                // Forwards to Java onEndDragAnimation with the drag view handle, or null.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onEndDragAnimation.(Landroid/view/View;)V", this, __args);
            } finally {
                GC.KeepAlive (dragView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/method[@name='onMeasureDragView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View']]"
        [Register ("onMeasureDragView", "(Landroid/view/View;Landroid/view/View;)V", "GetOnMeasureDragView_Landroid_view_View_Landroid_view_View_Handler")]
        public virtual unsafe void OnMeasureDragView (global::Android.Views.View clickedView, global::Android.Views.View dragView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((clickedView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickedView).Handle);
                __args [1] = new JniArgumentValue ((dragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragView).Handle);
                // Forwards the two views to Java onMeasureDragView in the order (clickedView,
                // dragView), matching the signature key.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onMeasureDragView.(Landroid/view/View;Landroid/view/View;)V", this, __args);
            } finally {
                GC.KeepAlive (clickedView);
                GC.KeepAlive (dragView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/method[@name='onStartDragAnimation' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register ("onStartDragAnimation", "(Landroid/view/View;)V", "GetOnStartDragAnimation_Landroid_view_View_Handler")]
        public virtual unsafe void OnStartDragAnimation (global::Android.Views.View dragView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((dragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragView).Handle);
                // Forwards to Java onStartDragAnimation; dragView is kept alive below until the
                // call returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onStartDragAnimation.(Landroid/view/View;)V", this, __args);
            } finally {
                GC.KeepAlive (dragView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItem']/method[@name='setSnapToTouch' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setSnapToTouch", "(Z)V", "GetSetSnapToTouch_ZHandler")]
        protected virtual unsafe void SetSnapToTouch (bool snapToTouch)
        {
            // Protected, so only DragItem and its subclasses can call it; a bool needs no object
            // handle and so nothing to keep alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (snapToTouch);
                // Z is the JNI signature for boolean, and the call reaches Java setSnapToTouch on
                // this instance.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSnapToTouch.(Z)V", this, __args);
            } finally {
            }
        }

    }
}
