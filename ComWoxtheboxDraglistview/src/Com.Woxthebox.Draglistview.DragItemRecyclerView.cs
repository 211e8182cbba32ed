/*
 * Exposes a Java drag-and-drop RecyclerView subclass to C# by forwarding every public member
 * across JNI. Each call packs its arguments into a stack buffer, looks up the Java method through
 * the shared static _members table by a name-plus-signature key, and wraps any returned object.
 * Each overridable member also has a cached delegate and a static n_ callback, so Java calls into
 * these members reach the C# virtual member and any C# subclass override runs. The public
 * constructors create the Java object and bind it to the new C# wrapper, unless a Java object is
 * already attached. The only shared state is _members and the lazily filled cb_ delegate fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Woxthebox.Draglistview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']"
	[global::Android.Runtime.Register ("com/woxthebox/draglistview/DragItemRecyclerView", DoNotGenerateAcw=true)]
	public class DragItemRecyclerView : global::AndroidX.RecyclerView.Widget.RecyclerView {
		/// <summary>
		/// JNI class handle of the Java class, read from _members. It hides the RecyclerView base's
		/// class_ref, so code in this type resolves to the subclass and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's own member table, so lookups made through inherited
			// code resolve against this Java class rather than plain RecyclerView.
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class that marks this level of the hierarchy. The runtime compares an
			// instance against it to tell this exact class from a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. A C# subclass has a different runtime
			// type, which is how the two cases are told apart.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object and creates no new one. transfer says whether the wrapper
		/// takes over the given JNI reference. The runtime uses this constructor when a Java
		/// instance must be surfaced as this C# type.
		/// </summary>
		protected DragItemRecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Table of the Java class and its method IDs, keyed by strings such as
		/// "findChildView.(FF)Landroid/view/View;". It is static readonly, so it is set before any
		/// wrapper member or threshold property reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/woxthebox/draglistview/DragItemRecyclerView", typeof (DragItemRecyclerView));
		/// <summary>
		/// Holds the callback delegate for getRemoveItemsOnDragging. It stays null until the
		/// handler below first runs and is reused after that.
		/// </summary>
		static Delegate cb_getRemoveItemsOnDragging;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it to get the
		/// delegate it binds as the Java native for the getter.
		/// </summary>
		static Delegate GetGetRemoveItemsOnDraggingHandler ()
		{
			// The delegate is built on the first request and cached, so later registrations get
			// the same instance.
			if (cb_getRemoveItemsOnDragging == null)
				cb_getRemoveItemsOnDragging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetRemoveItemsOnDragging);
			return cb_getRemoveItemsOnDragging;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object's handle. Its result goes
		/// back to Java as a Java boolean.
		/// </summary>
		static bool n_GetRemoveItemsOnDragging (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the reference belongs to the calling Java frame, so the wrapper
			// it finds or creates must not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# override in a subclass supplies the value that
			// Java sees.
			return __this.RemoveItemsOnDragging;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setRemoveItemsOnDragging. It is filled on first request by
		/// the handler below.
		/// </summary>
		static Delegate cb_setRemoveItemsOnDragging_Z;
#pragma warning disable 0169
		static Delegate GetSetRemoveItemsOnDragging_ZHandler ()
		{
			if (cb_setRemoveItemsOnDragging_Z == null)
				cb_setRemoveItemsOnDragging_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRemoveItemsOnDragging_Z);
			return cb_setRemoveItemsOnDragging_Z;
		}

		/// <summary>
		/// Called from Java with the new boolean value, which is then applied through the virtual
		/// setter.
		/// </summary>
		static void n_SetRemoveItemsOnDragging_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because the C# setter is virtual, an override in a subclass receives the value Java
			// passed.
			__this.RemoveItemsOnDragging = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='getRemoveItemsOnDragging' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='setRemoveItemsOnDragging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe virtual bool RemoveItemsOnDragging {
			[Register ("getRemoveItemsOnDragging", "()Z", "GetGetRemoveItemsOnDraggingHandler")]
			get {
				// The key joins the Java method name with its JNI signature: ()Z means no
				// arguments and a boolean return.
				const string __id = "getRemoveItemsOnDragging.()Z";
				try {
					// A null argument pointer suffices because the Java getter takes no
					// parameters.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this assembly.")]
			[Register ("setRemoveItemsOnDragging", "(Z)V", "GetSetRemoveItemsOnDragging_ZHandler")]
			set {
				const string __id = "setRemoveItemsOnDragging.(Z)V";
				try {
					// One-slot argument buffer on the stack. It only needs to live for the
					// synchronous JNI call that follows.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// (Z)V means a boolean in and nothing back, so no result is read.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for findChildView, filled on first request.
		/// </summary>
		static Delegate cb_findChildView_FF;
#pragma warning disable 0169
		static Delegate GetFindChildView_FFHandler ()
		{
			if (cb_findChildView_FF == null)
				cb_findChildView_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_L) n_FindChildView_FF);
			return cb_findChildView_FF;
		}

		/// <summary>
		/// Java passes the two float coordinates, and the returned view goes back as a raw JNI
		/// handle.
		/// </summary>
		static IntPtr n_FindChildView_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a C# override decides which view Java receives.
			global::Android.Views.View __ret = __this.FindChildView (x, y);
			// Gives Java a new local reference it can own. A null view becomes a zero handle,
			// which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='findChildView' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("findChildView", "(FF)Landroid/view/View;", "GetFindChildView_FFHandler")]
		public unsafe virtual global::Android.Views.View FindChildView (float x, float y)
		{
			const string __id = "findChildView.(FF)Landroid/view/View;";
			try {
				// Arguments are stored in signature order, (FF): x in slot 0, then y in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// The call returns a local reference to the Java view, or a null reference if Java
				// returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper take over and later release that local
				// reference. A zero handle yields null instead of a wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for firstChildView, filled on first request.
		/// </summary>
		static Delegate cb_firstChildView;
#pragma warning disable 0169
		static Delegate GetFirstChildViewHandler ()
		{
			if (cb_firstChildView == null)
				cb_firstChildView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FirstChildView);
			return cb_firstChildView;
		}

		static IntPtr n_FirstChildView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a C# override supplies the view Java gets back.
			global::Android.Views.View __ret = __this.FirstChildView ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='firstChildView' and count(parameter)=0]"
		[Register ("firstChildView", "()Landroid/view/View;", "GetFirstChildViewHandler")]
		public unsafe virtual global::Android.Views.View FirstChildView ()
		{
			const string __id = "firstChildView.()Landroid/view/View;";
			try {
				// No arguments are passed, matching the ()Landroid/view/View; signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onAutoScrollColumnBy, filled on first request.
		/// </summary>
		static Delegate cb_onAutoScrollColumnBy_I;
#pragma warning disable 0169
		static Delegate GetOnAutoScrollColumnBy_IHandler ()
		{
			if (cb_onAutoScrollColumnBy_I == null)
				cb_onAutoScrollColumnBy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAutoScrollColumnBy_I);
			return cb_onAutoScrollColumnBy_I;
		}

		static void n_OnAutoScrollColumnBy_I (IntPtr jnienv, IntPtr native__this, int columns)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's column count straight to the virtual method. The value is not checked
			// or clamped here.
			__this.OnAutoScrollColumnBy (columns);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='onAutoScrollColumnBy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAutoScrollColumnBy", "(I)V", "GetOnAutoScrollColumnBy_IHandler")]
		public unsafe virtual void OnAutoScrollColumnBy (int columns)
		{
			const string __id = "onAutoScrollColumnBy.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// columns is passed unchanged as a Java int. Its sign and range are left to the
				// Java method.
				__args [0] = new JniArgumentValue (columns);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onAutoScrollPositionBy, filled on first request.
		/// </summary>
		static Delegate cb_onAutoScrollPositionBy_II;
#pragma warning disable 0169
		static Delegate GetOnAutoScrollPositionBy_IIHandler ()
		{
			if (cb_onAutoScrollPositionBy_II == null)
				cb_onAutoScrollPositionBy_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnAutoScrollPositionBy_II);
			return cb_onAutoScrollPositionBy_II;
		}

		static void n_OnAutoScrollPositionBy_II (IntPtr jnienv, IntPtr native__this, int dx, int dy)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// dx and dy keep Java's order, so an override receives them exactly as Java passed
			// them.
			__this.OnAutoScrollPositionBy (dx, dy);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='onAutoScrollPositionBy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onAutoScrollPositionBy", "(II)V", "GetOnAutoScrollPositionBy_IIHandler")]
		public unsafe virtual void OnAutoScrollPositionBy (int dx, int dy)
		{
			const string __id = "onAutoScrollPositionBy.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow (II): dx first, then dy. Swapping them would scroll along
				// the wrong axis.
				__args [0] = new JniArgumentValue (dx);
				__args [1] = new JniArgumentValue (dy);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for setDropTargetDrawables, filled on first request.
		/// </summary>
		static Delegate cb_setDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_);
			return cb_setDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_;
		}

		static void n_SetDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundDrawable, IntPtr native_foregroundDrawable)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Either drawable handle may be zero. GetObject then yields null, and the C# method
			// receives null for that drawable.
			global::Android.Graphics.Drawables.Drawable backgroundDrawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_backgroundDrawable, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable foregroundDrawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_foregroundDrawable, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a C# subclass override receives both drawables.
			__this.SetDropTargetDrawables (backgroundDrawable, foregroundDrawable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='setDropTargetDrawables' and count(parameter)=2 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[Register ("setDropTargetDrawables", "(Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V", "GetSetDropTargetDrawables_Landroid_graphics_drawable_Drawable_Landroid_graphics_drawable_Drawable_Handler")]
		public unsafe virtual void SetDropTargetDrawables (global::Android.Graphics.Drawables.Drawable backgroundDrawable, global::Android.Graphics.Drawables.Drawable foregroundDrawable)
		{
			const string __id = "setDropTargetDrawables.(Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null background is sent as a zero handle, which Java receives as null. The
				// non-null case passes the wrapper's handle without transferring ownership.
				__args [0] = new JniArgumentValue (backgroundDrawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundDrawable).Handle);
				// The foreground drawable is converted the same way, into slot 1 as the signature
				// orders it.
				__args [1] = new JniArgumentValue (foregroundDrawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) foregroundDrawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both C# wrappers reachable until the Java call returns, so their handles
				// are not released while Java is still using them.
				GC.KeepAlive (backgroundDrawable);
				GC.KeepAlive (foregroundDrawable);
			}
		}

		/// <summary>
		/// Cached callback delegate for setHorizontalThumb, filled on first request.
		/// </summary>
		static Delegate cb_setHorizontalThumb_I;
#pragma warning disable 0169
		static Delegate GetSetHorizontalThumb_IHandler ()
		{
			if (cb_setHorizontalThumb_I == null)
				cb_setHorizontalThumb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHorizontalThumb_I);
			return cb_setHorizontalThumb_I;
		}

		static void n_SetHorizontalThumb_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the resource id to the virtual method, so a C# override sees the id Java
			// passed.
			__this.SetHorizontalThumb (resourceId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='setHorizontalThumb' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHorizontalThumb", "(I)V", "GetSetHorizontalThumb_IHandler")]
		public unsafe virtual void SetHorizontalThumb (int resourceId)
		{
			const string __id = "setHorizontalThumb.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource id is passed unchanged as an int. Resolving it to a drawable is
				// left to the Java side.
				__args [0] = new JniArgumentValue (resourceId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for setVerticalThumb, filled on first request.
		/// </summary>
		static Delegate cb_setVerticalThumb_I;
#pragma warning disable 0169
		static Delegate GetSetVerticalThumb_IHandler ()
		{
			if (cb_setVerticalThumb_I == null)
				cb_setVerticalThumb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVerticalThumb_I);
			return cb_setVerticalThumb_I;
		}

		static void n_SetVerticalThumb_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Woxthebox.Draglistview.DragItemRecyclerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, in the same way as the horizontal variant.
			__this.SetVerticalThumb (resourceId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/method[@name='setVerticalThumb' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVerticalThumb", "(I)V", "GetSetVerticalThumb_IHandler")]
		public unsafe virtual void SetVerticalThumb (int resourceId)
		{
			const string __id = "setVerticalThumb.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The id goes through as a plain int, so an id that does not exist surfaces only
				// on the Java side.
				__args [0] = new JniArgumentValue (resourceId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/constructor[@name='DragItemRecyclerView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DragItemRecyclerView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, because the instance is
			// being created from Java. Returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, so the Java constructor receives null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object for the runtime type from GetType(), so a C# subclass is
				// backed by its own Java class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds the new object to this wrapper and takes over its local reference. This
				// happens before FinishCreateInstance, so the wrapper already holds the handle
				// when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used to start it.
				// The two signatures must match.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until Java construction has finished with its
				// handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/constructor[@name='DragItemRecyclerView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DragItemRecyclerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as above when the instance is being created from Java with a peer
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attribute set is passed as a zero handle, which the Java constructor
				// receives as null.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				// The handle is bound before construction finishes, as in the one-argument
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both wrappers stay reachable until the Java constructor has returned.
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.woxthebox.draglistview']/class[@name='DragItemRecyclerView']/constructor[@name='DragItemRecyclerView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DragItemRecyclerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the three-argument signature used in
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Only the two object arguments need KeepAlive, because defStyle is a plain value
				// with no handle.
				GC.KeepAlive (attrs);
			}
		}

	}
}
