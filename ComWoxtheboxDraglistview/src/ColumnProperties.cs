/*
 * Exposes a Java column-configuration class and its nested builder to .NET by forwarding each
 * managed Builder call across JNI to the Java method of the same name. A caller gets a Builder
 * from the static NewBuilder, chains setter calls that each pass one argument to Java and wrap the
 * Java result as a Builder, then calls Build to receive a ColumnProperties wrapper. Each virtual
 * Builder method is paired with a cached delegate and a static n_ callback, so a Java call on an
 * object whose managed type overrides the method is routed back into that override. Every lookup
 * goes through one static _members table per class, keyed by JNI class name, which finds the
 * method named by each call's "name.signature" string.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Woxthebox.Draglistview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties']"
    [global::Android.Runtime.Register("com/woxthebox/draglistview/ColumnProperties", DoNotGenerateAcw = true)]
    public class ColumnProperties : global::Java.Lang.Object
    {
        
        /// <summary>
        /// Returns the raw JNI handle of the Java class that _members resolved. It is static and
        /// internal, so other binding code can reach the class reference without an instance. The
        /// `new` modifier hides the base member of the same name, so this type reports its own Java
        /// class and not java.lang.Object's.
        /// </summary>
        internal new static nint class_ref {
            get {
                // The handle belongs to the JniPeerType that _members holds, so it lives as long
                // as that shared table does; callers must not delete it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// Gives the base Java.Lang.Object this type's own member table. Instance method lookups
        /// made through the base therefore resolve against the ColumnProperties Java class rather
        /// than a more general one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Supplies the Java class handle the runtime compares against when it decides how to
        /// dispatch a call on an instance. It reads the same _members entry as class_ref, so the
        /// two always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass: the .NET type registered with _members. The
        /// runtime compares an instance's actual type with it, and the check only works if this
        /// stays ColumnProperties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object: javaReference is its JNI handle and transfer tells the
        /// base whether this wrapper takes over that reference or leaves it to the caller. The body
        /// is empty because the base does all the work. No public constructor exists in this class;
        /// a ColumnProperties wrapper comes from Builder.Build.
        /// </summary>
        protected ColumnProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		/// <summary>
		/// One static table shared by every ColumnProperties wrapper, binding the JNI class name to
		/// this managed type; all the properties above read from it. As a static readonly field
		/// with an initializer, it is set before any static member that reads it runs, so those
		/// properties never see null.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/ColumnProperties", typeof (ColumnProperties));

        // Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']"
        [global::Android.Runtime.Register ("com/woxthebox/draglistview/ColumnProperties$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            
            /// <summary>
            /// Inside Builder, the name _members resolves to Builder's own field declared at the
            /// end of the nested class. That field hides the outer field of the same name, so this
            /// handle is for the Java class ColumnProperties$Builder and not for the outer class.
            /// </summary>
            internal new static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            
            /// <summary>
            /// Returns Builder's table, so every InstanceMethods call below resolves against the
            /// builder's Java class. A method looked up on the outer table would not be found
            /// there.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Same role as the outer ThresholdClass, but for the builder's Java class. A managed
            /// subclass of Builder is compared against this class when the runtime picks a dispatch
            /// route.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type matched against an instance's runtime type. Subclasses that override
            /// the Set methods differ from it, and that difference is what sends Java calls into
            /// the n_ callbacks.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Protected, so outside code cannot create a Builder directly. The instance comes from
            /// NewBuilder or from the runtime wrapping a Builder returned by Java, with transfer
            /// deciding who releases the handle.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Holds the callback delegate once it has been created. It starts null and is filled
            /// on the first call to the getter below, so every later request reuses the same
            /// delegate object.
            /// </summary>
            static Delegate? cb_addItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on AddItemDecoration names this getter as its third argument,
            /// and the runtime looks it up by that name when a managed subclass overrides the
            /// method. It wraps the static callback in a delegate whose type matches the callback's
            /// shape: two pointers and one object reference in, one reference out.
            /// </summary>
            static Delegate GetAddItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_Handler ()
            {
                // Lazy creation: nothing is allocated until Java actually needs to route
                // addItemDecoration into managed code.
                if (cb_addItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_ == null)
                    cb_addItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_));
                return cb_addItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_;
            }

            /// <summary>
            /// Java enters here when it calls addItemDecoration on an object that has a managed
            /// override. jnienv is the JNI environment, native__this the receiving Java object and
            /// native_itemDecoration the single argument, all as raw handles.
            /// </summary>
            static IntPtr n_AddItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemDecoration)
            {
                // DoNotTransfer because the JNI caller owns these local references and the wrapper
                // must not release them. The null-forgiving operator assumes the receiver always
                // maps to a Builder peer.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Converts the argument handle to its managed wrapper without taking ownership.
                // The result may be null, which the nullable parameter of AddItemDecoration
                // accepts.
                var itemDecoration = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration> (native_itemDecoration, JniHandleOwnership.DoNotTransfer);
                // Calls the virtual managed method so the subclass override runs. The returned
                // Builder is then turned into a fresh local JNI reference, which Java receives as
                // the method's return value.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddItemDecoration (itemDecoration));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='addItemDecoration' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ItemDecoration']]"
            [global::Android.Runtime.Register ("addItemDecoration", "(Landroidx/recyclerview/widget/RecyclerView$ItemDecoration;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetAddItemDecoration_Landroidx_recyclerview_widget_RecyclerView_ItemDecoration_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? AddItemDecoration (global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration? itemDecoration)
            {
                // Key made of the Java method name, a dot and its JNI descriptor. _members finds
                // the method ID by this string, so the descriptor must match the Java method
                // exactly, including the $ for the nested ItemDecoration type.
                const string __id = "addItemDecoration.(Landroidx/recyclerview/widget/RecyclerView$ItemDecoration;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    // One argument slot, allocated on the stack because the Java method takes one
                    // parameter. It is released when the method returns, so a call allocates
                    // nothing on the heap for its arguments.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null managed argument becomes IntPtr.Zero, which JNI treats as Java null.
                    // Otherwise the wrapper's Handle is lent for the call; ownership stays with
                    // the wrapper.
                    __args [0] = new JniArgumentValue ((itemDecoration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemDecoration).Handle);
                    // Invokes the Java method on this object's Java peer through virtual lookup
                    // and receives a JniObjectReference to the result.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // TransferLocalRef hands the result's local reference to the wrapper, which
                    // then owns it. No separate DeleteLocalRef is needed afterwards.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the argument's managed wrapper reachable until the Java call has
                    // finished. Without it, the collector could treat itemDecoration as dead once
                    // its Handle was copied into __args, and release that handle while Java still
                    // uses it.
                    global::System.GC.KeepAlive (itemDecoration);
                }
            }

            /// <summary>
            /// Cached callback for the array overload. It is kept apart from the single-item field
            /// because the two Java methods have different descriptors and need separate
            /// registrations.
            /// </summary>
            static Delegate? cb_addItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_;
#pragma warning disable 0169
            /// <summary>
            /// Looked up through the Register attribute on AddItemDecorations. It builds the
            /// delegate once and returns the same instance afterwards.
            /// </summary>
            static Delegate GetAddItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_Handler ()
            {
                if (cb_addItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_ == null)
                    cb_addItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_));
                return cb_addItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_;
            }

            /// <summary>
            /// Java-to-managed entry for addItemDecorations. native_itemDecorations is a handle to
            /// a Java array, not to a single decoration.
            /// </summary>
            static IntPtr n_AddItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemDecorations)
            {
                // Resolves the receiving Builder without taking ownership of the caller's
                // reference.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Builds a managed ItemDecoration[] holding wrappers for each element of the Java
                // array. The managed array is separate storage, so changes to it do not reach Java
                // on their own.
                var itemDecorations = (global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration[]?) JNIEnv.GetArray (native_itemDecorations, JniHandleOwnership.DoNotTransfer, typeof (global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration));
                // Runs the override with the managed copy and converts the returned Builder into a
                // local reference for Java.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddItemDecorations (itemDecorations));
                // After the override returns, its element changes are written back into the Java
                // array so the Java caller sees them. This step is skipped when GetArray produced
                // no managed array.
                if (itemDecorations != null)
                    JNIEnv.CopyArray<global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration> (itemDecorations, native_itemDecorations);
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='addItemDecorations' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ItemDecoration[]']]"
            [global::Android.Runtime.Register ("addItemDecorations", "([Landroidx/recyclerview/widget/RecyclerView$ItemDecoration;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetAddItemDecorations_arrayLandroidx_recyclerview_widget_RecyclerView_ItemDecoration_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? AddItemDecorations (params global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration[]? itemDecorations)
            {
                // Descriptor starts with [ because the Java parameter is an array of
                // ItemDecoration.
                const string __id = "addItemDecorations.([Landroidx/recyclerview/widget/RecyclerView$ItemDecoration;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                // Copies the params array into a new Java array and holds its local reference.
                // Because of params, a call such as AddItemDecorations(a, b) arrives as a
                // two-element managed array and becomes a Java array of length 2 holding a's and
                // b's handles. A call with no arguments passes an empty array rather than null.
                IntPtr native_itemDecorations = global::Android.Runtime.JNIEnv.NewArray<global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration> (itemDecorations);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The Java array's handle is the single JNI argument.
                    __args [0] = new JniArgumentValue (native_itemDecorations);
                    // Same virtual invocation as the single-item overload, now carrying the whole
                    // array at once.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even if the Java call throws. The Java array's elements are first
                    // copied back into itemDecorations, so the caller's array reflects any element
                    // changes made on the Java side; only then is the local reference deleted,
                    // since the array cannot be read after deletion. Both steps are skipped when
                    // itemDecorations is null.
                    if (itemDecorations != null) {
                        global::Android.Runtime.JNIEnv.CopyArray<global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration> (native_itemDecorations, itemDecorations);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemDecorations);
                    }
                    // Keeps the managed array, and through it its element wrappers, reachable
                    // until all JNI work above is done.
                    global::System.GC.KeepAlive (itemDecorations);
                }
            }

            /// <summary>
            /// Cached callback for build. It is filled on first request like the other cb_ fields.
            /// </summary>
            static Delegate? cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Registered for Build. The delegate shape has only the two pointers, because build
            /// takes no arguments besides the receiver.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
                return cb_build;
            }

            /// <summary>
            /// Java-to-managed entry for build. The receiver handle is the only input.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the possibly overridden Build and returns its ColumnProperties as a new
                // local reference for Java.
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lcom/woxthebox/draglistview/ColumnProperties;", "GetBuildHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties? Build ()
            {
                // No parameters in the descriptor; the return type is the outer ColumnProperties
                // class, not the builder.
                const string __id = "build.()Lcom/woxthebox/draglistview/ColumnProperties;";
                try {
                    // null argument pointer because build takes no parameters, so no stackalloc is
                    // needed.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the result as ColumnProperties, the outer type, and takes ownership of
                    // the local reference. Build is the step that ends the builder chain.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.woxthebox.draglistview.DragItemAdapter']]"
            [global::Android.Runtime.Register ("newBuilder", "(Lcom/woxthebox/draglistview/DragItemAdapter;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "")]
            public unsafe static global::Com.Woxthebox.Draglistview.ColumnProperties.Builder NewBuilder (global::Com.Woxthebox.Draglistview.DragItemAdapter? adapter)
            {
                // Static factory and the usual starting point of the chain. Its Register attribute
                // names no handler, so Java has no route into a managed version of it and it
                // cannot be overridden.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null adapter is passed as Java null; otherwise the adapter wrapper's
                    // handle is lent for the call.
                    __args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
                    // Uses StaticMethods instead of InstanceMethods because the call targets the
                    // Java class itself. The id string is written inline rather than in a local
                    // constant.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("newBuilder.(Lcom/woxthebox/draglistview/DragItemAdapter;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", __args);
                    // Takes ownership of the returned local reference. The null-forgiving operator
                    // gives the method its non-nullable return type.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                    // Holds the adapter wrapper alive until the static call has returned.
                    global::System.GC.KeepAlive (adapter);
                }
            }

            /// <summary>
            /// Cached callback for setBackgroundView. It stays null until Java first needs to reach
            /// a managed override.
            /// </summary>
            static Delegate? cb_setBackgroundView_Landroid_view_View_;
#pragma warning disable 0169
            /// <summary>
            /// Looked up by name from the Register attribute on SetBackgroundView. Same shape as
            /// the other single-object setters.
            /// </summary>
            static Delegate GetSetBackgroundView_Landroid_view_View_Handler ()
            {
                if (cb_setBackgroundView_Landroid_view_View_ == null)
                    cb_setBackgroundView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetBackgroundView_Landroid_view_View_));
                return cb_setBackgroundView_Landroid_view_View_;
            }

            /// <summary>
            /// Java-to-managed entry for setBackgroundView. native_view is the handle of the View
            /// passed by Java.
            /// </summary>
            static IntPtr n_SetBackgroundView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the View handle without ownership. A Java null yields a null view, which
                // SetBackgroundView accepts.
                var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
                // The override's returned Builder goes back to Java as a new local reference.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBackgroundView (view));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setBackgroundView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("setBackgroundView", "(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetBackgroundView_Landroid_view_View_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetBackgroundView (global::Android.Views.View? view)
            {
                // Descriptor takes an android.view.View and returns the builder class.
                const string __id = "setBackgroundView.(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null view becomes Java null. Otherwise the View wrapper's handle is passed
                    // without transferring it.
                    __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    // Calls the Java setter on this builder's Java peer.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder so further setters can be chained on it.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the View wrapper alive until Java has finished using its handle.
                    global::System.GC.KeepAlive (view);
                }
            }

            /// <summary>
            /// Cached callback for the boolean setter setClipToPadding.
            /// </summary>
            static Delegate? cb_setClipToPadding_Z;
#pragma warning disable 0169
            /// <summary>
            /// The delegate shape takes two pointers and a bool and returns a reference, matching
            /// n_SetClipToPadding_Z.
            /// </summary>
            static Delegate GetSetClipToPadding_ZHandler ()
            {
                if (cb_setClipToPadding_Z == null)
                    cb_setClipToPadding_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetClipToPadding_Z));
                return cb_setClipToPadding_Z;
            }

            /// <summary>
            /// The boolean arrives as a plain value, so no GetObject step is needed for the
            /// argument.
            /// </summary>
            static IntPtr n_SetClipToPadding_Z (IntPtr jnienv, IntPtr native__this, bool value)
            {
                // Only the receiver needs resolving here. DoNotTransfer leaves the caller's
                // reference with the caller.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.SetClipToPadding (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setClipToPadding' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setClipToPadding", "(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetClipToPadding_ZHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetClipToPadding (bool value)
            {
                // Z in the descriptor is the JNI code for a Java boolean parameter.
                const string __id = "setClipToPadding.(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool is stored directly in the argument slot; no handle is involved.
                    __args [0] = new JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned builder reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for the int setter setColumnBackgroundResource.
            /// </summary>
            static Delegate? cb_setColumnBackgroundResource_I;
#pragma warning disable 0169
            /// <summary>
            /// The delegate shape takes two pointers and an int, matching
            /// n_SetColumnBackgroundResource_I.
            /// </summary>
            static Delegate GetSetColumnBackgroundResource_IHandler ()
            {
                if (cb_setColumnBackgroundResource_I == null)
                    cb_setColumnBackgroundResource_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetColumnBackgroundResource_I));
                return cb_setColumnBackgroundResource_I;
            }

            /// <summary>
            /// The int value from Java is passed through to the managed method unchanged.
            /// </summary>
            static IntPtr n_SetColumnBackgroundResource_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.SetColumnBackgroundResource (backgroundColor));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setColumnBackgroundResource' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setColumnBackgroundResource", "(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetColumnBackgroundResource_IHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetColumnBackgroundResource (int backgroundColor)
            {
                const string __id = "setColumnBackgroundResource.(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int is forwarded unchanged; no range check is made on the managed side,
                    // so any value, including 0 or a negative one, reaches Java as given.
                    __args [0] = new JniArgumentValue (backgroundColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // With only a primitive argument, the finally block below has nothing to keep
                    // alive, so it is empty.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for setColumnDragView.
            /// </summary>
            static Delegate? cb_setColumnDragView_Landroid_view_View_;
#pragma warning disable 0169
            /// <summary>
            /// Resolved through the handler name in the Register attribute on SetColumnDragView.
            /// </summary>
            static Delegate GetSetColumnDragView_Landroid_view_View_Handler ()
            {
                if (cb_setColumnDragView_Landroid_view_View_ == null)
                    cb_setColumnDragView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetColumnDragView_Landroid_view_View_));
                return cb_setColumnDragView_Landroid_view_View_;
            }

            /// <summary>
            /// Java-to-managed entry for setColumnDragView. native_columnDragView is the View
            /// handle from Java.
            /// </summary>
            static IntPtr n_SetColumnDragView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnDragView)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the View handle; a Java null gives a null columnDragView.
                var columnDragView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_columnDragView, JniHandleOwnership.DoNotTransfer);
                // Passes the result of the possibly overridden SetColumnDragView back as a local
                // reference.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetColumnDragView (columnDragView));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setColumnDragView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("setColumnDragView", "(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetColumnDragView_Landroid_view_View_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetColumnDragView (global::Android.Views.View? columnDragView)
            {
                // Descriptor takes a View and returns the builder class.
                const string __id = "setColumnDragView.(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is sent as Java null. Otherwise the View's handle is lent for the call.
                    __args [0] = new JniArgumentValue ((columnDragView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnDragView).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder for chaining.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps columnDragView reachable until after the Java call.
                    global::System.GC.KeepAlive (columnDragView);
                }
            }

            /// <summary>
            /// Cached callback for setContainerLayoutParams.
            /// </summary>
            static Delegate? cb_setContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
#pragma warning disable 0169
            /// <summary>
            /// Same single-object delegate shape as the View setters.
            /// </summary>
            static Delegate GetSetContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler ()
            {
                if (cb_setContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_ == null)
                    cb_setContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_));
                return cb_setContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
            }

            /// <summary>
            /// native_value is a ViewGroup.LayoutParams handle. The descriptor uses $ because
            /// LayoutParams is nested in ViewGroup.
            /// </summary>
            static IntPtr n_SetContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the LayoutParams handle without ownership.
                var value = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_value, JniHandleOwnership.DoNotTransfer);
                // Runs the managed setter and returns its Builder to Java.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContainerLayoutParams (value));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setContainerLayoutParams' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup.LayoutParams']]"
            [global::Android.Runtime.Register ("setContainerLayoutParams", "(Landroid/view/ViewGroup$LayoutParams;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetContainerLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetContainerLayoutParams (global::Android.Views.ViewGroup.LayoutParams? value)
            {
                // Must match the Java method exactly, including the nested-class $ separator.
                const string __id = "setContainerLayoutParams.(Landroid/view/ViewGroup$LayoutParams;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes Java null; otherwise the LayoutParams wrapper's handle is
                    // passed.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned builder reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the LayoutParams wrapper alive for the duration of the Java call.
                    global::System.GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Cached callback for setDecorator.
            /// </summary>
            static Delegate? cb_setDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for SetDecorator. It builds the delegate lazily like the others.
            /// </summary>
            static Delegate GetSetDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_Handler ()
            {
                if (cb_setDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_ == null)
                    cb_setDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_));
                return cb_setDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_;
            }

            /// <summary>
            /// The argument type here is DividerItemDecoration, narrower than the
            /// RecyclerView.ItemDecoration taken by AddItemDecoration.
            /// </summary>
            static IntPtr n_SetDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The handle is wrapped as a DividerItemDecoration, the parameter type
                // SetDecorator expects.
                var value = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.DividerItemDecoration> (native_value, JniHandleOwnership.DoNotTransfer);
                // Returns the override's Builder to Java as a local reference.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDecorator (value));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setDecorator' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.DividerItemDecoration']]"
            [global::Android.Runtime.Register ("setDecorator", "(Landroidx/recyclerview/widget/DividerItemDecoration;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetDecorator_Landroidx_recyclerview_widget_DividerItemDecoration_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetDecorator (global::AndroidX.RecyclerView.Widget.DividerItemDecoration? value)
            {
                // The descriptor names DividerItemDecoration, so a plain ItemDecoration cannot be
                // passed here; AddItemDecoration is the overload that takes any ItemDecoration.
                const string __id = "setDecorator.(Landroidx/recyclerview/widget/DividerItemDecoration;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is sent as Java null; otherwise the decoration's handle is lent.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder for further chaining.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Holds the decoration wrapper alive until the call completes.
                    global::System.GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Cached callback for the boolean setter setDisableReorderWhenDragging.
            /// </summary>
            static Delegate? cb_setDisableReorderWhenDragging_Z;
#pragma warning disable 0169
            /// <summary>
            /// Bool-taking delegate shape, as for setClipToPadding.
            /// </summary>
            static Delegate GetSetDisableReorderWhenDragging_ZHandler ()
            {
                if (cb_setDisableReorderWhenDragging_Z == null)
                    cb_setDisableReorderWhenDragging_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetDisableReorderWhenDragging_Z));
                return cb_setDisableReorderWhenDragging_Z;
            }

            /// <summary>
            /// Receives the Java boolean directly as value.
            /// </summary>
            static IntPtr n_SetDisableReorderWhenDragging_Z (IntPtr jnienv, IntPtr native__this, bool value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the managed setter, which may be an override, and returns its Builder as a
                // local reference.
                return JNIEnv.ToLocalJniHandle (__this.SetDisableReorderWhenDragging (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setDisableReorderWhenDragging' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setDisableReorderWhenDragging", "(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetDisableReorderWhenDragging_ZHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetDisableReorderWhenDragging (bool value)
            {
                // Z marks the single boolean parameter.
                const string __id = "setDisableReorderWhenDragging.(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool goes straight into the argument slot.
                    __args [0] = new JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned reference. The empty finally reflects that
                    // there is no object argument to keep alive.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for setFooter.
            /// </summary>
            static Delegate? cb_setFooter_Landroid_view_View_;
#pragma warning disable 0169
            /// <summary>
            /// Found through the Register attribute on SetFooter.
            /// </summary>
            static Delegate GetSetFooter_Landroid_view_View_Handler ()
            {
                if (cb_setFooter_Landroid_view_View_ == null)
                    cb_setFooter_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetFooter_Landroid_view_View_));
                return cb_setFooter_Landroid_view_View_;
            }

            /// <summary>
            /// native_footer is the View handle Java passes as the footer.
            /// </summary>
            static IntPtr n_SetFooter_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_footer)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the footer View handle; a Java null gives null.
                var footer = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_footer, JniHandleOwnership.DoNotTransfer);
                // Returns the managed result to Java as a new local reference.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFooter (footer));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setFooter' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("setFooter", "(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetFooter_Landroid_view_View_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetFooter (global::Android.Views.View? footer)
            {
                // Descriptor takes a View and returns the builder class.
                const string __id = "setFooter.(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null footer is passed as Java null; otherwise the handle is lent.
                    __args [0] = new JniArgumentValue ((footer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) footer).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the footer wrapper alive until Java returns.
                    global::System.GC.KeepAlive (footer);
                }
            }

            /// <summary>
            /// Cached callback for setFullBackgroundView.
            /// </summary>
            static Delegate? cb_setFullBackgroundView_Landroid_view_View_;
#pragma warning disable 0169
            /// <summary>
            /// Single-object delegate shape, created on first request.
            /// </summary>
            static Delegate GetSetFullBackgroundView_Landroid_view_View_Handler ()
            {
                if (cb_setFullBackgroundView_Landroid_view_View_ == null)
                    cb_setFullBackgroundView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetFullBackgroundView_Landroid_view_View_));
                return cb_setFullBackgroundView_Landroid_view_View_;
            }

            /// <summary>
            /// Java-to-managed entry for setFullBackgroundView. native_view is the View handle.
            /// </summary>
            static IntPtr n_SetFullBackgroundView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the View without ownership.
                var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
                // Runs the possibly overridden setter and returns its Builder.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFullBackgroundView (view));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setFullBackgroundView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("setFullBackgroundView", "(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetFullBackgroundView_Landroid_view_View_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetFullBackgroundView (global::Android.Views.View? view)
            {
                // Separate id from setBackgroundView even though both take a View; each Java
                // method has its own name and lookup key.
                const string __id = "setFullBackgroundView.(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is sent as Java null; otherwise the View's handle is passed.
                    __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned builder reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the View wrapper alive until the Java call is done.
                    global::System.GC.KeepAlive (view);
                }
            }

            /// <summary>
            /// Cached callback for the boolean setter setHasFixedItemSize.
            /// </summary>
            static Delegate? cb_setHasFixedItemSize_Z;
#pragma warning disable 0169
            /// <summary>
            /// Bool delegate shape, matching n_SetHasFixedItemSize_Z.
            /// </summary>
            static Delegate GetSetHasFixedItemSize_ZHandler ()
            {
                if (cb_setHasFixedItemSize_Z == null)
                    cb_setHasFixedItemSize_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetHasFixedItemSize_Z));
                return cb_setHasFixedItemSize_Z;
            }

            /// <summary>
            /// The boolean arrives as hasFixedItemSize and needs no conversion.
            /// </summary>
            static IntPtr n_SetHasFixedItemSize_Z (IntPtr jnienv, IntPtr native__this, bool hasFixedItemSize)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed setter's Builder to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.SetHasFixedItemSize (hasFixedItemSize));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setHasFixedItemSize' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setHasFixedItemSize", "(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetHasFixedItemSize_ZHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetHasFixedItemSize (bool hasFixedItemSize)
            {
                // Z marks the boolean parameter.
                const string __id = "setHasFixedItemSize.(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool is stored directly in the argument slot.
                    __args [0] = new JniArgumentValue (hasFixedItemSize);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder for chaining.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for setHeader.
            /// </summary>
            static Delegate? cb_setHeader_Landroid_view_View_;
#pragma warning disable 0169
            /// <summary>
            /// Registered for SetHeader and built once.
            /// </summary>
            static Delegate GetSetHeader_Landroid_view_View_Handler ()
            {
                if (cb_setHeader_Landroid_view_View_ == null)
                    cb_setHeader_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetHeader_Landroid_view_View_));
                return cb_setHeader_Landroid_view_View_;
            }

            /// <summary>
            /// native_header is the View handle Java passes.
            /// </summary>
            static IntPtr n_SetHeader_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the header View handle; a Java null gives null.
                var header = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_header, JniHandleOwnership.DoNotTransfer);
                // Returns the override's Builder to Java.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetHeader (header));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setHeader' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register ("setHeader", "(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetHeader_Landroid_view_View_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetHeader (global::Android.Views.View? header)
            {
                // Descriptor takes a View and returns the builder class.
                const string __id = "setHeader.(Landroid/view/View;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null header becomes Java null; otherwise the View's handle is lent.
                    __args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the header wrapper reachable through the call.
                    global::System.GC.KeepAlive (header);
                }
            }

            /// <summary>
            /// Cached callback for the int setter setItemsSectionBackgroundColor.
            /// </summary>
            static Delegate? cb_setItemsSectionBackgroundColor_I;
#pragma warning disable 0169
            /// <summary>
            /// Int delegate shape, as for setColumnBackgroundResource.
            /// </summary>
            static Delegate GetSetItemsSectionBackgroundColor_IHandler ()
            {
                if (cb_setItemsSectionBackgroundColor_I == null)
                    cb_setItemsSectionBackgroundColor_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetItemsSectionBackgroundColor_I));
                return cb_setItemsSectionBackgroundColor_I;
            }

            /// <summary>
            /// The int arrives as backgroundColor and is passed on unchanged.
            /// </summary>
            static IntPtr n_SetItemsSectionBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed setter's Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.SetItemsSectionBackgroundColor (backgroundColor));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setItemsSectionBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setItemsSectionBackgroundColor", "(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetItemsSectionBackgroundColor_IHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetItemsSectionBackgroundColor (int backgroundColor)
            {
                const string __id = "setItemsSectionBackgroundColor.(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int is forwarded as is, with no check or conversion on the managed side.
                    __args [0] = new JniArgumentValue (backgroundColor);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for setLayoutManager.
            /// </summary>
            static Delegate? cb_setLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_;
#pragma warning disable 0169
            /// <summary>
            /// Single-object delegate shape, created on first use.
            /// </summary>
            static Delegate GetSetLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler ()
            {
                if (cb_setLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_ == null)
                    cb_setLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_));
                return cb_setLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_;
            }

            /// <summary>
            /// native_layoutManager is a RecyclerView.LayoutManager handle from Java.
            /// </summary>
            static IntPtr n_SetLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutManager)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the LayoutManager handle without ownership.
                var layoutManager = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager> (native_layoutManager, JniHandleOwnership.DoNotTransfer);
                // Runs the managed setter and returns its Builder as a local reference.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLayoutManager (layoutManager));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setLayoutManager' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.LayoutManager']]"
            [global::Android.Runtime.Register ("setLayoutManager", "(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetLayoutManager_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetLayoutManager (global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager? layoutManager)
            {
                // The descriptor names the nested RecyclerView$LayoutManager class.
                const string __id = "setLayoutManager.(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is sent as Java null; otherwise the LayoutManager's handle is lent.
                    __args [0] = new JniArgumentValue ((layoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned builder reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the LayoutManager wrapper alive until the Java call returns.
                    global::System.GC.KeepAlive (layoutManager);
                }
            }

            /// <summary>
            /// Cached callback for setRecyclerLayoutParams.
            /// </summary>
            static Delegate? cb_setRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
#pragma warning disable 0169
            /// <summary>
            /// Same shape as the setContainerLayoutParams getter; only the target method differs.
            /// </summary>
            static Delegate GetSetRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler ()
            {
                if (cb_setRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_ == null)
                    cb_setRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_));
                return cb_setRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_;
            }

            /// <summary>
            /// native_value is a ViewGroup.LayoutParams handle.
            /// </summary>
            static IntPtr n_SetRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Borrows the LayoutParams handle without ownership.
                var value = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup.LayoutParams> (native_value, JniHandleOwnership.DoNotTransfer);
                // Returns the managed result to Java.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRecyclerLayoutParams (value));
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setRecyclerLayoutParams' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup.LayoutParams']]"
            [global::Android.Runtime.Register ("setRecyclerLayoutParams", "(Landroid/view/ViewGroup$LayoutParams;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetRecyclerLayoutParams_Landroid_view_ViewGroup_LayoutParams_Handler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetRecyclerLayoutParams (global::Android.Views.ViewGroup.LayoutParams? value)
            {
                // Separate key from setContainerLayoutParams even though both take the same
                // parameter type.
                const string __id = "setRecyclerLayoutParams.(Landroid/view/ViewGroup$LayoutParams;)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes Java null; otherwise the wrapper's handle is passed.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps the LayoutParams wrapper alive through the call.
                    global::System.GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Cached callback for the boolean setter setRemoveItemsOnDragging.
            /// </summary>
            static Delegate? cb_setRemoveItemsOnDragging_Z;
#pragma warning disable 0169
            /// <summary>
            /// Bool delegate shape, built on first request.
            /// </summary>
            static Delegate GetSetRemoveItemsOnDragging_ZHandler ()
            {
                if (cb_setRemoveItemsOnDragging_Z == null)
                    cb_setRemoveItemsOnDragging_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetRemoveItemsOnDragging_Z));
                return cb_setRemoveItemsOnDragging_Z;
            }

            /// <summary>
            /// The boolean arrives directly as value.
            /// </summary>
            static IntPtr n_SetRemoveItemsOnDragging_Z (IntPtr jnienv, IntPtr native__this, bool value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed setter's Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.SetRemoveItemsOnDragging (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setRemoveItemsOnDragging' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setRemoveItemsOnDragging", "(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetRemoveItemsOnDragging_ZHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetRemoveItemsOnDragging (bool value)
            {
                // Z marks the boolean parameter.
                const string __id = "setRemoveItemsOnDragging.(Z)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool goes straight into the argument slot.
                    __args [0] = new JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for the int setter setScrollBarStyle.
            /// </summary>
            static Delegate? cb_setScrollBarStyle_I;
#pragma warning disable 0169
            /// <summary>
            /// Int delegate shape, matching n_SetScrollBarStyle_I.
            /// </summary>
            static Delegate GetSetScrollBarStyle_IHandler ()
            {
                if (cb_setScrollBarStyle_I == null)
                    cb_setScrollBarStyle_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetScrollBarStyle_I));
                return cb_setScrollBarStyle_I;
            }

            /// <summary>
            /// The int arrives as scrollBar and is passed through unchanged.
            /// </summary>
            static IntPtr n_SetScrollBarStyle_I (IntPtr jnienv, IntPtr native__this, int scrollBar)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed setter's Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.SetScrollBarStyle (scrollBar));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setScrollBarStyle' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setScrollBarStyle", "(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetScrollBarStyle_IHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetScrollBarStyle (int scrollBar)
            {
                const string __id = "setScrollBarStyle.(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int is forwarded without validation; Java receives exactly what the
                    // caller passed.
                    __args [0] = new JniArgumentValue (scrollBar);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for the float setter setStartPadding.
            /// </summary>
            static Delegate? cb_setStartPadding_F;
#pragma warning disable 0169
            /// <summary>
            /// The delegate shape takes two pointers and a float, matching n_SetStartPadding_F.
            /// </summary>
            static Delegate GetSetStartPadding_FHandler ()
            {
                if (cb_setStartPadding_F == null)
                    cb_setStartPadding_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_L (n_SetStartPadding_F));
                return cb_setStartPadding_F;
            }

            /// <summary>
            /// The float arrives directly as value and needs no conversion.
            /// </summary>
            static IntPtr n_SetStartPadding_F (IntPtr jnienv, IntPtr native__this, float value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed setter's Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.SetStartPadding (value));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setStartPadding' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register ("setStartPadding", "(F)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetStartPadding_FHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetStartPadding (float value)
            {
                // F in the descriptor is the JNI code for a Java float parameter.
                const string __id = "setStartPadding.(F)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The float is stored directly in the argument slot, so any value, including 0
                    // or a negative one, reaches Java as given.
                    __args [0] = new JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Takes ownership of the returned reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached callback for the int setter setVerticalPadding. It is an int, unlike the
            /// float taken by setStartPadding.
            /// </summary>
            static Delegate? cb_setVerticalPadding_I;
#pragma warning disable 0169
            /// <summary>
            /// Int delegate shape, built once.
            /// </summary>
            static Delegate GetSetVerticalPadding_IHandler ()
            {
                if (cb_setVerticalPadding_I == null)
                    cb_setVerticalPadding_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetVerticalPadding_I));
                return cb_setVerticalPadding_I;
            }

            /// <summary>
            /// The int arrives as padding and is passed through unchanged.
            /// </summary>
            static IntPtr n_SetVerticalPadding_I (IntPtr jnienv, IntPtr native__this, int padding)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed setter's Builder to Java.
                return JNIEnv.ToLocalJniHandle (__this.SetVerticalPadding (padding));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='ColumnProperties.Builder']/method[@name='setVerticalPadding' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setVerticalPadding", "(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;", "GetSetVerticalPadding_IHandler")]
            public virtual unsafe global::Com.Woxthebox.Draglistview.ColumnProperties.Builder? SetVerticalPadding (int padding)
            {
                const string __id = "setVerticalPadding.(I)Lcom/woxthebox/draglistview/ColumnProperties$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int goes straight into the argument slot.
                    __args [0] = new JniArgumentValue (padding);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder, ending the last setter in the chain.
                    return global::Java.Lang.Object.GetObject<global::Com.Woxthebox.Draglistview.ColumnProperties.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Builder's own static table, keyed by the nested JNI class name. It holds the method
            /// IDs that every InstanceMethods and StaticMethods call in this class uses. As a
            /// static readonly field with an initializer, it is set before any static member that
            /// reads it runs, so no setter sees it null.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/ColumnProperties$Builder", typeof (ColumnProperties.Builder));
        }
    }
}
