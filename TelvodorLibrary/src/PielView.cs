/*
 * Exposes a Java Android view, telvodor/library/PielView, to C# through JNI, so managed code can
 * configure it, start rotations and receive rotation callbacks. Each public member packs its
 * arguments into JNI values and calls the Java method of the same signature through the shared
 * _members table, always with virtual dispatch. Each static n_ method and its Get…Handler factory
 * handle the reverse path: Java calls into a managed subclass's override. The nested listener
 * types link the Java PieRotateListener interface to C#. Java objects are wrapped by the invoker.
 * The implementor carries C# delegates and an event to Java, and the view keeps it only through a
 * weak reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Telvodor.Library
{
	// Metadata.xml XPath class reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']"
	[global::Android.Runtime.Register("telvodor/library/PielView", DoNotGenerateAcw=true)]
	public class PielView : global::Android.Views.View
	{
		/// <summary>
		/// Peer member table keyed by the Java class name. Every instance call below looks up its
		/// Java method through it, using the "name.signature" __id strings, so an __id must match
		/// the Java signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/PielView", typeof (PielView));

		/// <summary>
		/// JNI handle of the Java class telvodor/library/PielView, read from the shared peer table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same peer table that this class uses for its own method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for base-class dispatch: the Java PielView class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class, taken from the peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected PielView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java PielView through its (Context) constructor and binds this managed
		/// object to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PielView (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is being wrapped, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument buffer on the stack; it is used only during the JNI calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference, not as an error.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The instance is created for GetType(), not for PielView, so a managed subclass
				// gets an object of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes over the local reference returned by StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was just allocated, with the same
				// signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls have used its handle, so it cannot
				// be collected first.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// (Context, AttributeSet) constructor, the signature Android's layout inflater calls. Its
		/// steps match the one-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PielView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both arguments are kept alive, because both handles were handed to Java.
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached marshalling delegate, created on first request and shared by all instances.
		/// </summary>
		static Delegate? cb_getFallBackRandomIndex;
#pragma warning disable 0169
		/// <summary>
		/// Named in the property's Register attribute. The runtime calls it when it binds Java's
		/// getFallBackRandomIndex to a managed override.
		/// </summary>
		static Delegate GetGetFallBackRandomIndexHandler ()
		{
			if (cb_getFallBackRandomIndex == null)
				cb_getFallBackRandomIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFallBackRandomIndex);
			return cb_getFallBackRandomIndex;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this, reads the property and
		/// returns a new local reference to Java (null stays null).
		/// </summary>
		static IntPtr n_GetFallBackRandomIndex (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the incoming reference belongs to the JNI caller and must not
			// be freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FallBackRandomIndex);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getFallBackRandomIndex and wraps the returned RotateResult. A null Java
		/// result gives null.
		/// </summary>
		public unsafe virtual global::Telvodor.Library.RotateResult?  FallBackRandomIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='getFallBackRandomIndex' and count(parameter)=0]"
			[Register ("getFallBackRandomIndex", "()Ltelvodor/library/RotateResult;", "GetGetFallBackRandomIndexHandler")]
			get {
				const string __id = "getFallBackRandomIndex.()Ltelvodor/library/RotateResult;";
				// Virtual invocation, so an override in a Java or managed subclass is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.RotateResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTestMode callback, made once by the factory below.
		/// </summary>
		static Delegate? cb_getTestMode;
#pragma warning disable 0169
		static Delegate GetGetTestModeHandler ()
		{
			if (cb_getTestMode == null)
				cb_getTestMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTestMode);
			return cb_getTestMode;
		}

		/// <summary>
		/// Java-to-managed bridge for getTestMode: reads TestMode on the managed peer.
		/// </summary>
		static bool n_GetTestMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TestMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTestMode callback.
		/// </summary>
		static Delegate? cb_setTestMode_Z;
#pragma warning disable 0169
		static Delegate GetSetTestMode_ZHandler ()
		{
			if (cb_setTestMode_Z == null)
				cb_setTestMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTestMode_Z);
			return cb_setTestMode_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for setTestMode: writes status into TestMode on the managed peer.
		/// </summary>
		static void n_SetTestMode_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TestMode = status;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag stored by the Java view. The getter calls getTestMode and the setter calls
		/// setTestMode, both by virtual dispatch.
		/// </summary>
		public unsafe virtual bool TestMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='getTestMode' and count(parameter)=0]"
			[Register ("getTestMode", "()Z", "GetGetTestModeHandler")]
			get {
				const string __id = "getTestMode.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setTestMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTestMode", "(Z)V", "GetSetTestMode_ZHandler")]
			set {
				const string __id = "setTestMode.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes to Java as a JNI boolean; no reference handling is needed for
				// primitives.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the isTouchEnabled callback.
		/// </summary>
		static Delegate? cb_isTouchEnabled;
#pragma warning disable 0169
		static Delegate GetIsTouchEnabledHandler ()
		{
			if (cb_isTouchEnabled == null)
				cb_isTouchEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTouchEnabled);
			return cb_isTouchEnabled;
		}

		/// <summary>
		/// Java-to-managed bridge for isTouchEnabled, returning the peer's TouchEnabled.
		/// </summary>
		static bool n_IsTouchEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TouchEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setTouchEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetTouchEnabled_ZHandler ()
		{
			if (cb_setTouchEnabled_Z == null)
				cb_setTouchEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTouchEnabled_Z);
			return cb_setTouchEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for setTouchEnabled, assigning TouchEnabled on the peer.
		/// </summary>
		static void n_SetTouchEnabled_Z (IntPtr jnienv, IntPtr native__this, bool touchEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TouchEnabled = touchEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java isTouchEnabled/setTouchEnabled pair. Nothing is cached on the managed
		/// side, so each read crosses JNI.
		/// </summary>
		public unsafe virtual bool TouchEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='isTouchEnabled' and count(parameter)=0]"
			[Register ("isTouchEnabled", "()Z", "GetIsTouchEnabledHandler")]
			get {
				const string __id = "isTouchEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setTouchEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTouchEnabled", "(Z)V", "GetSetTouchEnabled_ZHandler")]
			set {
				const string __id = "setTouchEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the clean callback.
		/// </summary>
		static Delegate? cb_clean;
#pragma warning disable 0169
		static Delegate GetCleanHandler ()
		{
			if (cb_clean == null)
				cb_clean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clean);
			return cb_clean;
		}

		/// <summary>
		/// Java-to-managed bridge that forwards clean to the managed Clean override.
		/// </summary>
		static void n_Clean (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clean ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='clean' and count(parameter)=0]"
		[Register ("clean", "()V", "GetCleanHandler")]
		public virtual unsafe void Clean ()
		{
			// Calls Java's clean() with no arguments. Whatever it resets is done entirely on the
			// Java side.
			const string __id = "clean.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for rotateTo, marshalled as (object, int, boolean).
		/// </summary>
		static Delegate? cb_rotateTo_Ltelvodor_library_RotateResult_IZ;
#pragma warning disable 0169
		static Delegate GetRotateTo_Ltelvodor_library_RotateResult_IZHandler ()
		{
			if (cb_rotateTo_Ltelvodor_library_RotateResult_IZ == null)
				cb_rotateTo_Ltelvodor_library_RotateResult_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_RotateTo_Ltelvodor_library_RotateResult_IZ);
			return cb_rotateTo_Ltelvodor_library_RotateResult_IZ;
		}

		/// <summary>
		/// Java-to-managed bridge for rotateTo: wraps the result object without taking ownership
		/// and forwards the primitives unchanged.
		/// </summary>
		static void n_RotateTo_Ltelvodor_library_RotateResult_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotateResult, int rotation, bool startSlow)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, so a null Java argument reaches RotateTo as null.
			var rotateResult = global::Java.Lang.Object.GetObject<global::Telvodor.Library.RotateResult> (native_rotateResult, JniHandleOwnership.DoNotTransfer);
			__this.RotateTo (rotateResult, rotation, startSlow);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='rotateTo' and count(parameter)=3 and parameter[1][@type='telvodor.library.RotateResult'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("rotateTo", "(Ltelvodor/library/RotateResult;IZ)V", "GetRotateTo_Ltelvodor_library_RotateResult_IZHandler")]
		public virtual unsafe void RotateTo (global::Telvodor.Library.RotateResult? rotateResult, int rotation, bool startSlow)
		{
			// Calls Java rotateTo(rotateResult, rotation, startSlow). The int and boolean are
			// passed through as they are, with no range check on this side.
			const string __id = "rotateTo.(Ltelvodor/library/RotateResult;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null rotateResult is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((rotateResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rotateResult).Handle);
				__args [1] = new JniArgumentValue (rotation);
				__args [2] = new JniArgumentValue (startSlow);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps rotateResult alive until Java has received its handle.
				GC.KeepAlive (rotateResult);
			}
		}

		/// <summary>
		/// Cached delegate for setData(List).
		/// </summary>
		static Delegate? cb_setData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetData_Ljava_util_List_Handler ()
		{
			if (cb_setData_Ljava_util_List_ == null)
				cb_setData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Ljava_util_List_);
			return cb_setData_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed bridge for setData: wraps the incoming java.util.List as a JavaList of
		/// LuckyItem and forwards it.
		/// </summary>
		static void n_SetData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_luckyItemList)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var luckyItemList = global::Android.Runtime.JavaList<global::Telvodor.Library.Model.LuckyItem>.FromJniHandle (native_luckyItemList, JniHandleOwnership.DoNotTransfer)!;
			__this.SetData (luckyItemList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setData", "(Ljava/util/List;)V", "GetSetData_Ljava_util_List_Handler")]
		public virtual unsafe void SetData (global::System.Collections.Generic.IList<global::Telvodor.Library.Model.LuckyItem?>? luckyItemList)
		{
			const string __id = "setData.(Ljava/util/List;)V";
			// Turns the managed list into a Java list local reference. This method owns that
			// reference and must free it.
			var native_luckyItemList = global::Android.Runtime.JavaList<global::Telvodor.Library.Model.LuckyItem>.ToLocalJniHandle (luckyItemList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_luckyItemList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The reference is freed in finally, so it is released even when the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_luckyItemList);
				GC.KeepAlive (luckyItemList);
			}
		}

		/// <summary>
		/// Cached delegate for setPieBorderImage.
		/// </summary>
		static Delegate? cb_setPieBorderImage_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetPieBorderImage_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setPieBorderImage_Landroid_graphics_drawable_Drawable_ == null)
				cb_setPieBorderImage_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPieBorderImage_Landroid_graphics_drawable_Drawable_);
			return cb_setPieBorderImage_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java-to-managed bridge for setPieBorderImage. A null drawable is forwarded as null.
		/// </summary>
		static void n_SetPieBorderImage_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetPieBorderImage (drawable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setPieBorderImage' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setPieBorderImage", "(Landroid/graphics/drawable/Drawable;)V", "GetSetPieBorderImage_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetPieBorderImage (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// Passes a Drawable to Java setPieBorderImage. Null is allowed and becomes a null Java
			// reference.
			const string __id = "setPieBorderImage.(Landroid/graphics/drawable/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Cached delegate for setPieRotateListener.
		/// </summary>
		static Delegate? cb_setPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_;
#pragma warning disable 0169
		static Delegate GetSetPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_Handler ()
		{
			if (cb_setPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_ == null)
				cb_setPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_);
			return cb_setPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_;
		}

		/// <summary>
		/// Java-to-managed bridge: resolves the Java listener to a managed IPieRotateListener,
		/// which may be an invoker, and forwards it.
		/// </summary>
		static void n_SetPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView.IPieRotateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetPieRotateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a rotation listener on the Java view; null sends a null reference. The
		/// RotateDone event and ChaneValueBeforeRotate call this themselves.
		/// </summary>
		[global::Android.Runtime.Register ("setPieRotateListener", "(Ltelvodor/library/PielView$PieRotateListener;)V", "GetSetPieRotateListener_Ltelvodor_library_PielView_PieRotateListener_Handler")]
		public virtual unsafe void SetPieRotateListener (global::Telvodor.Library.PielView.IPieRotateListener? listener)
		{
			const string __id = "setPieRotateListener.(Ltelvodor/library/PielView$PieRotateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object, so an implementation that doesn't
				// derive from it throws InvalidCastException here.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for setPredeterminedNumber.
		/// </summary>
		static Delegate? cb_setPredeterminedNumber_I;
#pragma warning disable 0169
		static Delegate GetSetPredeterminedNumber_IHandler ()
		{
			if (cb_setPredeterminedNumber_I == null)
				cb_setPredeterminedNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPredeterminedNumber_I);
			return cb_setPredeterminedNumber_I;
		}

		/// <summary>
		/// Java-to-managed bridge that forwards the int to SetPredeterminedNumber.
		/// </summary>
		static void n_SetPredeterminedNumber_I (IntPtr jnienv, IntPtr native__this, int predeterminedNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPredeterminedNumber (predeterminedNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the int to Java setPredeterminedNumber as given; there is no validation on this
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("setPredeterminedNumber", "(I)V", "GetSetPredeterminedNumber_IHandler")]
		public virtual unsafe void SetPredeterminedNumber (int predeterminedNumber)
		{
			const string __id = "setPredeterminedNumber.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (predeterminedNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setRound.
		/// </summary>
		static Delegate? cb_setRound_I;
#pragma warning disable 0169
		static Delegate GetSetRound_IHandler ()
		{
			if (cb_setRound_I == null)
				cb_setRound_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRound_I);
			return cb_setRound_I;
		}

		/// <summary>
		/// Java-to-managed bridge that forwards numberOfRound to SetRound.
		/// </summary>
		static void n_SetRound_I (IntPtr jnienv, IntPtr native__this, int numberOfRound)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRound (numberOfRound);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setRound' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRound", "(I)V", "GetSetRound_IHandler")]
		public virtual unsafe void SetRound (int numberOfRound)
		{
			// Passes numberOfRound to Java setRound unchanged.
			const string __id = "setRound.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberOfRound);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setShowedValues(List).
		/// </summary>
		static Delegate? cb_setShowedValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetShowedValues_Ljava_util_List_Handler ()
		{
			if (cb_setShowedValues_Ljava_util_List_ == null)
				cb_setShowedValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowedValues_Ljava_util_List_);
			return cb_setShowedValues_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed bridge: wraps the Java list as a JavaList of Integer and forwards it.
		/// </summary>
		static void n_SetShowedValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var values = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowedValues (values);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setShowedValues' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setShowedValues", "(Ljava/util/List;)V", "GetSetShowedValues_Ljava_util_List_Handler")]
		public virtual unsafe void SetShowedValues (global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? values)
		{
			// Same pattern as SetData, with boxed Java Integer elements: the method owns the
			// temporary Java list reference and deletes it afterwards.
			const string __id = "setShowedValues.(Ljava/util/List;)V";
			var native_values = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary list reference whether or not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Cached delegate for setTopTextPadding.
		/// </summary>
		static Delegate? cb_setTopTextPadding_I;
#pragma warning disable 0169
		static Delegate GetSetTopTextPadding_IHandler ()
		{
			if (cb_setTopTextPadding_I == null)
				cb_setTopTextPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTopTextPadding_I);
			return cb_setTopTextPadding_I;
		}

		/// <summary>
		/// Java-to-managed bridge that forwards padding to SetTopTextPadding.
		/// </summary>
		static void n_SetTopTextPadding_I (IntPtr jnienv, IntPtr native__this, int padding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTopTextPadding (padding);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/method[@name='setTopTextPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopTextPadding", "(I)V", "GetSetTopTextPadding_IHandler")]
		public virtual unsafe void SetTopTextPadding (int padding)
		{
			// Passes padding to Java setTopTextPadding as a plain int.
			const string __id = "setTopTextPadding.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (padding);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Reads the shared implementor through the weak reference. It returns null if none was
		/// ever stored or if it has been collected.
		/// </summary>
		IPieRotateListenerImplementor? ImplChaneValueBeforeRotate {
			get {
				// If the target has been collected, the next ChaneValueBeforeRotate set makes a
				// new implementor and registers it again.
				if (weak_implementor_SetPieRotateListener == null || !weak_implementor_SetPieRotateListener.IsAlive)
					return null;
				return weak_implementor_SetPieRotateListener.Target as IPieRotateListenerImplementor;
			}
			set {
				// Every set replaces the weak reference. trackResurrection is true, so the target
				// is tracked until it is reclaimed, not only until it is finalized.
				weak_implementor_SetPieRotateListener = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// One implementor backs this property and the RotateDone event. Unless the event already
		/// made it, it is created on the first set and passed to
		/// SetPieRotateListener at once; later sets only swap the handler on it. Setting null on
		/// the first use still creates and registers an implementor, whose ChaneValueBeforeRotate
		/// then returns null.
		/// </summary>
		public PieRotateChaneValueBeforeRotateHandler? ChaneValueBeforeRotate {
			get {
				var value = ImplChaneValueBeforeRotate;
				// Null both when no implementor exists and when the implementor has no handler.
				return value == null ? null : value.ChaneValueBeforeRotateHandler;
			}
			set {
				var _value = ImplChaneValueBeforeRotate;
				if (_value == null) {
					_value = new IPieRotateListenerImplementor (this) {
						ChaneValueBeforeRotateHandler = value,
					};
					ImplChaneValueBeforeRotate = _value;
					// Registration with Java happens only on this creation path, so later
					// assignments never cross JNI.
					SetPieRotateListener (_value);
					return;
				}

				_value.ChaneValueBeforeRotateHandler = value;
			}
		}

		/// <summary>
		/// This field is shared by the ChaneValueBeforeRotate property and the RotateDone event,
		/// so both use one implementor, passed once to SetPieRotateListener.
		/// </summary>
		WeakReference? weak_implementor_SetPieRotateListener;

		/// <summary>
		/// Adding a handler passes the shared weak reference, the implementor factory and
		/// SetPieRotateListener to EventHelper. The lambda then appends the handler to
		/// RotateDoneHandler on that implementor.
		/// </summary>
		public event EventHandler<RotateDoneEventArgs>? RotateDone {
			add {
				EventHelper.AddEventHandler<IPieRotateListener, IPieRotateListenerImplementor> (
						ref weak_implementor_SetPieRotateListener,
						__CreateIPieRotateListenerImplementor,
						SetPieRotateListener,
						__h => __h.RotateDoneHandler += value);
			}
			remove {
				// Removing a handler subtracts it first. __IsEmpty checks both handlers, so the
				// Java listener is cleared with SetPieRotateListener(null) only when no
				// ChaneValueBeforeRotate handler remains either.
				EventHelper.RemoveEventHandler<IPieRotateListener, IPieRotateListenerImplementor> (
						ref weak_implementor_SetPieRotateListener,
						IPieRotateListenerImplementor.__IsEmpty,
						__v => SetPieRotateListener (null),
						__h => __h.RotateDoneHandler -= value);
			}
		}

		/// <summary>
		/// Factory used by the RotateDone event. It passes this view as sender, so RotateDone
		/// handlers receive the PielView as their sender argument.
		/// </summary>
		IPieRotateListenerImplementor __CreateIPieRotateListenerImplementor ()
		{
			return new IPieRotateListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements PieRotateListener, so it can be used from C# as
		/// IPieRotateListener. Its calls go straight to Java through JNIEnv.
		/// </summary>
		[global::Android.Runtime.Register ("telvodor/library/PielView$PieRotateListener", DoNotGenerateAcw=true)]
		internal class IPieRotateListenerInvoker : global::Java.Lang.Object, IPieRotateListener {
			/// <summary>
			/// Peer table for the interface type itself, separate from the view's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/PielView$PieRotateListener", typeof (IPieRotateListenerInvoker));

			/// <summary>
			/// Handle of the PieRotateListener interface class, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Uses the wrapped object's own runtime class, not the interface, as the
				// threshold.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The method IDs are looked up
			/// on it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a Java handle as IPieRotateListener through the runtime's standard lookup.
			/// </summary>
			public static new IPieRotateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPieRotateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that is not a PieRotateListener throws
			/// InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "telvodor.library.PielView.PieRotateListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once. Zeroing it makes a repeated Dispose
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global one that
			/// outlives this JNI frame, then frees the local.
			/// </summary>
			public IPieRotateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the chaneValueBeforeRotate callback.
			/// </summary>
			static Delegate? cb_chaneValueBeforeRotate;
#pragma warning disable 0169
			static Delegate GetChaneValueBeforeRotateHandler ()
			{
				if (cb_chaneValueBeforeRotate == null)
					cb_chaneValueBeforeRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ChaneValueBeforeRotate);
				return cb_chaneValueBeforeRotate;
			}

			/// <summary>
			/// Java-to-managed bridge: calls ChaneValueBeforeRotate on the managed listener and
			/// returns its ItemType as a new local reference.
			/// </summary>
			static IntPtr n_ChaneValueBeforeRotate (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView.IPieRotateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ChaneValueBeforeRotate ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance after the first call. It is resolved on the
			/// object's own class.
			/// </summary>
			IntPtr id_chaneValueBeforeRotate;
			public unsafe global::Telvodor.Library.Model.ItemType ChaneValueBeforeRotate ()
			{
				if (id_chaneValueBeforeRotate == IntPtr.Zero)
					id_chaneValueBeforeRotate = JNIEnv.GetMethodID (class_ref, "chaneValueBeforeRotate", "()Ltelvodor/library/model/ItemType;");
				// The returned local reference is handed to the wrapper, so it is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (JNIEnv.CallObjectMethod  (Handle, id_chaneValueBeforeRotate), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the rotateDone callback.
			/// </summary>
			static Delegate? cb_rotateDone_Ltelvodor_library_RotateResult_;
#pragma warning disable 0169
			static Delegate GetRotateDone_Ltelvodor_library_RotateResult_Handler ()
			{
				if (cb_rotateDone_Ltelvodor_library_RotateResult_ == null)
					cb_rotateDone_Ltelvodor_library_RotateResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RotateDone_Ltelvodor_library_RotateResult_);
				return cb_rotateDone_Ltelvodor_library_RotateResult_;
			}

			/// <summary>
			/// Java-to-managed bridge for rotateDone. A null RotateResult is forwarded as null.
			/// </summary>
			static void n_RotateDone_Ltelvodor_library_RotateResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.PielView.IPieRotateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Telvodor.Library.RotateResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RotateDone (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily resolved method ID for rotateDone on this object's class.
			/// </summary>
			IntPtr id_rotateDone_Ltelvodor_library_RotateResult_;
			public unsafe void RotateDone (global::Telvodor.Library.RotateResult? p0)
			{
				if (id_rotateDone_Ltelvodor_library_RotateResult_ == IntPtr.Zero)
					id_rotateDone_Ltelvodor_library_RotateResult_ = JNIEnv.GetMethodID (class_ref, "rotateDone", "(Ltelvodor/library/RotateResult;)V");
				JValue* __args = stackalloc JValue [1];
				// Uses the older JValue buffer with JNIEnv.CallVoidMethod. Null p0 is sent as a
				// null reference.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_rotateDone_Ltelvodor_library_RotateResult_, __args);
			}
		}

		/// <summary>
		/// Carries the RotateResult that Java passed to rotateDone to RotateDone event subscribers.
		/// </summary>
		public class RotateDoneEventArgs : global::System.EventArgs
		{
			public RotateDoneEventArgs (RotateResult p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Set once in the constructor and exposed read-only through P0.
			/// </summary>
			RotateResult p0;

			public RotateResult P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener whose calls land on C# delegates. One instance serves both
		/// ChaneValueBeforeRotate and the RotateDone event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/telvodor/library/PielView_PieRotateListenerImplementor")]
		internal sealed class IPieRotateListenerImplementor : global::Java.Lang.Object, IPieRotateListener {

			/// <summary>
			/// Passed as sender to RotateDone handlers. The view's own creation paths pass the
			/// PielView.
			/// </summary>
			object sender;

			/// <summary>
			/// Public field, not an event. Assignment replaces any earlier handler, so only one
			/// ChaneValueBeforeRotate callback is active.
			/// </summary>
			public PielView.PieRotateChaneValueBeforeRotateHandler? ChaneValueBeforeRotateHandler;

			/// <summary>
			/// Creates the Java side of the implementor with its no-argument constructor, then
			/// finishes construction on that handle before storing sender.
			/// </summary>
			public IPieRotateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/telvodor/library/PielView_PieRotateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public global::Telvodor.Library.Model.ItemType? ChaneValueBeforeRotate ()
			{
				// With no handler, null is returned to Java as the ItemType.
				var __ret = ChaneValueBeforeRotateHandler?.Invoke ();
				return __ret;
			}

			/// <summary>
			/// Multicast handler list, combined and removed through the RotateDone event's add and
			/// remove.
			/// </summary>
			public EventHandler<RotateDoneEventArgs>? RotateDoneHandler;
			public void RotateDone (global::Telvodor.Library.RotateResult p0)
			{
				// Copied to a local first, so a handler removed between the null check and the
				// call cannot cause a null dereference.
				var __h = RotateDoneHandler;
				if (__h != null)
					__h (sender, new RotateDoneEventArgs (p0));
			}

			/// <summary>
			/// True only when both handlers are unset. Event removal uses it to decide whether to
			/// unregister the listener from Java.
			/// </summary>
			internal static bool __IsEmpty (IPieRotateListenerImplementor value)
			{
				return value.ChaneValueBeforeRotateHandler == null && value.RotateDoneHandler == null;
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/interface[@name='PieRotateListener']"
		[Register ("telvodor/library/PielView$PieRotateListener", "", "Telvodor.Library.PielView/IPieRotateListenerInvoker")]
		public interface IPieRotateListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector string points Java callbacks at the invoker's handler factory in the
			/// LuckyWheel assembly.
			/// </summary>
			[Register ("chaneValueBeforeRotate", "()Ltelvodor/library/model/ItemType;", "GetChaneValueBeforeRotateHandler:Telvodor.Library.PielView/IPieRotateListenerInvoker, LuckyWheel")]
			global::Telvodor.Library.Model.ItemType? ChaneValueBeforeRotate ();

			// Metadata.xml XPath method reference: path="/api/package[@name='telvodor.library']/class[@name='PielView']/interface[@name='PieRotateListener']/method[@name='rotateDone' and count(parameter)=1 and parameter[1][@type='telvodor.library.RotateResult']]"
			[Register ("rotateDone", "(Ltelvodor/library/RotateResult;)V", "GetRotateDone_Ltelvodor_library_RotateResult_Handler:Telvodor.Library.PielView/IPieRotateListenerInvoker, LuckyWheel")]
			void RotateDone (global::Telvodor.Library.RotateResult? p0);
		}
		/// <summary>
		/// Delegate type for ChaneValueBeforeRotate. A null return reaches Java as a null ItemType.
		/// </summary>
		public delegate global::Telvodor.Library.Model.ItemType? PieRotateChaneValueBeforeRotateHandler ();
	}
}
