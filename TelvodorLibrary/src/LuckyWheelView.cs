/*
 * Exposes the Java view class telvodor/library/LuckyWheelView to C# as a FrameLayout subclass.
 * Each C# member forwards its call across JNI through the shared _members table, keyed by Java
 * method name plus JNI signature. For each virtual Java method there is also a static pair for
 * calls in the other direction: a Get...Handler that builds the delegate once and caches it, and
 * an n_... method. When Java calls, the n_... method finds the managed peer for the Java object
 * and runs the C# member, so C# overrides take effect. The nested listener interface becomes C#
 * events through an implementor object that holds delegate fields and is passed to
 * SetLuckyRoundItemSelectedListener. An invoker class lets C# call a listener object that lives on
 * the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Telvodor.Library.Model;

namespace Telvodor.Library
{
	/// <summary>
	/// Binds this type to the existing Java class by its JNI name; DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("telvodor/library/LuckyWheelView", DoNotGenerateAcw=true)]
	public class LuckyWheelView : global::Android.Widget.FrameLayout, global::Telvodor.Library.PielView.IPieRotateListener {
		/// <summary>
		/// Raw JNI class handle taken from _members. Inside the nested invoker an instance field of
		/// the same name hides this static property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists instead of
		/// creating a new one; transfer says whether the wrapper takes over the JNI reference.
		/// </summary>
		protected LuckyWheelView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, created in the static initializer. Method IDs resolved by the
		/// signature strings below are cached here across all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/LuckyWheelView", typeof (LuckyWheelView));

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LuckyWheelView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object came first and this constructor runs
			// only to build its managed peer; returning here keeps a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed so that a C# subclass creates an instance of its own Java
				// class. The handle is attached with SetHandle before FinishCreateInstance runs
				// the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle of context sits in the stack buffer, so KeepAlive keeps the
				// managed wrapper reachable until the JNI call has returned.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same creation sequence as the one-argument constructor, with the attribute set as a
		/// second JNI argument; either argument may be null and is then sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LuckyWheelView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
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
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Delegate caches for the Java-to-C# callbacks, filled the first time their Get...Handler
		/// is asked and reused after that.
		/// </summary>
		static Delegate cb_isTouchEnabled;
		static Delegate cb_setTouchEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Both accessors go straight to the Java isTouchEnabled and setTouchEnabled methods; no
		/// value is stored on the C# side.
		/// </summary>
		public virtual unsafe bool TouchEnabled {
			[Register ("isTouchEnabled", "()Z", "GetIsTouchEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTouchEnabled.()Z", this, null);
			}
			[Register ("setTouchEnabled", "(Z)V", "GetSetTouchEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTouchEnabled.(Z)V", this, __args);
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on the getter names this method. The runtime calls it when
		/// binding natives so that Java calls to isTouchEnabled reach n_IsTouchEnabled.
		/// </summary>
		static Delegate GetIsTouchEnabledHandler ()
		{
			if (cb_isTouchEnabled == null)
				cb_isTouchEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTouchEnabled);
			return cb_isTouchEnabled;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer finds the existing peer without taking over the JNI
		/// reference, which still belongs to the caller. Reading the virtual TouchEnabled then runs
		/// any C# override.
		/// </summary>
		static bool n_IsTouchEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchEnabled;
		}

		static Delegate GetSetTouchEnabled_ZHandler ()
		{
			if (cb_setTouchEnabled_Z == null)
				cb_setTouchEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTouchEnabled_Z);
			return cb_setTouchEnabled_Z;
		}

		/// <summary>
		/// Setter counterpart of n_IsTouchEnabled: it finds the peer the same way and assigns
		/// through the virtual property.
		/// </summary>
		static void n_SetTouchEnabled_Z (IntPtr jnienv, IntPtr native__this, bool touchEnabled)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TouchEnabled = touchEnabled;
		}

		static Delegate cb_chaneValueBeforeRotate;
#pragma warning disable 0169
		[Register ("chaneValueBeforeRotate", "()Ltelvodor/library/model/ItemType;", "GetChaneValueBeforeRotateHandler")]
		public virtual unsafe global::Telvodor.Library.Model.ItemType ChaneValueBeforeRotate ()
		{
			const string __id = "chaneValueBeforeRotate.()Ltelvodor/library/model/ItemType;";

			// Java returns a local reference. TransferLocalRef lets the wrapper take it over and
			// release it, and a null result comes back as null.
			return global::Java.Lang.Object.GetObject<Telvodor.Library.Model.ItemType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning restore 0169

		static Delegate GetChaneValueBeforeRotateHandler ()
		{
			if (cb_chaneValueBeforeRotate == null)
				cb_chaneValueBeforeRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ChaneValueBeforeRotate);
			return cb_chaneValueBeforeRotate;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed result into a new local reference for Java to
		/// receive; a null result becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_ChaneValueBeforeRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChaneValueBeforeRotate ());
		}

		static Delegate cb_clean;
#pragma warning disable 0169
		[Register ("clean", "()V", "GetCleanHandler")]
		public virtual unsafe void Clean ()
		{
			const string __id = "clean.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning restore 0169

		static Delegate GetCleanHandler ()
		{
			if (cb_clean == null)
				cb_clean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clean);
			return cb_clean;
		}

		static void n_Clean (IntPtr jnienv, IntPtr native__this)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clean ();
		}

		static Delegate cb_rotateDone_Ltelvodor_library_RotateResult_;
#pragma warning disable 0169
		[Register ("rotateDone", "(Ltelvodor/library/RotateResult;)V", "GetRotateDone_Ltelvodor_library_RotateResult_Handler")]
		public virtual unsafe void RotateDone (global::Telvodor.Library.RotateResult index)
		{
			const string __id = "rotateDone.(Ltelvodor/library/RotateResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((index == null) ? IntPtr.Zero : ((global::Java.Lang.Object) index).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (index);
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Lets Java calls to rotateDone reach a C# override through
		/// n_RotateDone_Ltelvodor_library_RotateResult_.
		/// </summary>
		static Delegate GetRotateDone_Ltelvodor_library_RotateResult_Handler ()
		{
			if (cb_rotateDone_Ltelvodor_library_RotateResult_ == null)
				cb_rotateDone_Ltelvodor_library_RotateResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RotateDone_Ltelvodor_library_RotateResult_);
			return cb_rotateDone_Ltelvodor_library_RotateResult_;
		}

		static void n_RotateDone_Ltelvodor_library_RotateResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_index)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the local reference belongs to
			// the JNI frame of the Java caller.
			global::Telvodor.Library.RotateResult index = global::Java.Lang.Object.GetObject<global::Telvodor.Library.RotateResult> (native_index, JniHandleOwnership.DoNotTransfer);
			__this.RotateDone (index);
		}

		static Delegate cb_setData_Ljava_util_List_;
#pragma warning disable 0169
		[Register ("setData", "(Ljava/util/List;)V", "GetSetData_Ljava_util_List_Handler")]
		public virtual unsafe void SetData (global::System.Collections.Generic.IList<global::Telvodor.Library.Model.LuckyItem> data)
		{
			const string __id = "setData.(Ljava/util/List;)V";
			// ToLocalJniHandle creates a local reference. The finally block deletes it even if the
			// Java call throws, so repeated calls do not fill the local reference table.
			IntPtr native_data = global::Android.Runtime.JavaList<global::Telvodor.Library.Model.LuckyItem>.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (data);
			}
		}

#pragma warning restore 0169

		static Delegate GetSetData_Ljava_util_List_Handler ()
		{
			if (cb_setData_Ljava_util_List_ == null)
				cb_setData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Ljava_util_List_);
			return cb_setData_Ljava_util_List_;
		}

		static void n_SetData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list as an IList without taking over its
			// reference, then passes it to the virtual SetData.
			global::System.Collections.Generic.IList<global::Telvodor.Library.Model.LuckyItem> data = global::Android.Runtime.JavaList<global::Telvodor.Library.Model.LuckyItem>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SetData (data);
		}

		static Delegate cb_setLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_;
#pragma warning disable 0169
		[Register ("setLuckyRoundItemSelectedListener", "(Ltelvodor/library/LuckyWheelView$LuckyRoundItemSelectedListener;)V", "GetSetLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_Handler")]
		public virtual unsafe void SetLuckyRoundItemSelectedListener (global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener listener)
		{
			const string __id = "setLuckyRoundItemSelectedListener.(Ltelvodor/library/LuckyWheelView$LuckyRoundItemSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning restore 0169

		static Delegate GetSetLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_Handler ()
		{
			if (cb_setLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_ == null)
				cb_setLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_);
			return cb_setLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_;
		}

		static void n_SetLuckyRoundItemSelectedListener_Ltelvodor_library_LuckyWheelView_LuckyRoundItemSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener listener = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetLuckyRoundItemSelectedListener (listener);
		}

		static Delegate cb_setPredeterminedNumber_I;
#pragma warning disable 0169
		[Register ("setPredeterminedNumber", "(I)V", "GetSetPredeterminedNumber_IHandler")]
		public virtual unsafe void SetPredeterminedNumber (int fixedNumber)
		{
			const string __id = "setPredeterminedNumber.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fixedNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning restore 0169

		static Delegate GetSetPredeterminedNumber_IHandler ()
		{
			if (cb_setPredeterminedNumber_I == null)
				cb_setPredeterminedNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPredeterminedNumber_I);
			return cb_setPredeterminedNumber_I;
		}

		static void n_SetPredeterminedNumber_I (IntPtr jnienv, IntPtr native__this, int fixedNumber)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPredeterminedNumber (fixedNumber);
		}

		static Delegate cb_setRound_I;
#pragma warning disable 0169
		[Register ("setRound", "(I)V", "GetSetRound_IHandler")]
		public virtual unsafe void SetRound (int numberOfRound)
		{
			const string __id = "setRound.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberOfRound);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning restore 0169

		static Delegate GetSetRound_IHandler ()
		{
			if (cb_setRound_I == null)
				cb_setRound_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRound_I);
			return cb_setRound_I;
		}

		static void n_SetRound_I (IntPtr jnienv, IntPtr native__this, int numberOfRound)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRound (numberOfRound);
		}

		static Delegate cb_setShowedValues_Ljava_util_List_;
#pragma warning disable 0169
		[Register ("setShowedValues", "(Ljava/util/List;)V", "GetSetShowedValues_Ljava_util_List_Handler")]
		public virtual unsafe void SetShowedValues (global::System.Collections.Generic.IList<global::Java.Lang.Integer> list)
		{
			const string __id = "setShowedValues.(Ljava/util/List;)V";
			IntPtr native_list = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (list);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_list);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_list);
				GC.KeepAlive (list);
			}
		}

#pragma warning restore 0169

		static Delegate GetSetShowedValues_Ljava_util_List_Handler ()
		{
			if (cb_setShowedValues_Ljava_util_List_ == null)
				cb_setShowedValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowedValues_Ljava_util_List_);
			return cb_setShowedValues_Ljava_util_List_;
		}

		static void n_SetShowedValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			global::Telvodor.Library.LuckyWheelView __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> list = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			__this.SetShowedValues (list);
		}

		/// <summary>
		/// Weak reference, created with trackResurrection true, to the implementor used only by the
		/// ChangeValueBeforeRotate property. It is separate from the one the events share.
		/// </summary>
		WeakReference weak_implementor_ChangeValueBeforeRotate;

		/// <summary>
		/// Yields null when nothing has been stored yet or the implementor has been collected;
		/// otherwise it returns the live target.
		/// </summary>
		LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor ImplChangeValueBeforeRotate {
			get {
				if (weak_implementor_ChangeValueBeforeRotate == null || !weak_implementor_ChangeValueBeforeRotate.IsAlive)
					return null;
				return weak_implementor_ChangeValueBeforeRotate.Target as LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor;
			}
			set {
				weak_implementor_ChangeValueBeforeRotate = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// The getter returns null when no implementor is alive. The setter stores the handler on
		/// the implementor it finds, or creates one with this view as sender when none is alive.
		/// </summary>
		public LuckyWheelView.LuckyRoundItemSelectedChangeValueBeforeRotateHandler ChangeValueBeforeRotate {
			get {
				var impl = ImplChangeValueBeforeRotate;

				if (impl == null)
					return null;

				return impl.ChangeValueBeforeRotateHandler;
			}
			set {
				var impl = ImplChangeValueBeforeRotate;

				if (impl == null) {
					impl = new LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor (this);
					ImplChangeValueBeforeRotate = impl;
				}
				impl.ChangeValueBeforeRotateHandler = value;
			}
		}
		/// <summary>
		/// Takes no arguments and returns an ItemType; the implementor returns null when no such
		/// handler is set.
		/// </summary>
		public delegate ItemType LuckyRoundItemSelectedChangeValueBeforeRotateHandler ();

		/// <summary>
		/// Both events share this one weak slot, so they share a single implementor, and it is
		/// registered with Java only once.
		/// </summary>
		WeakReference weak_implementor_SetLuckyRoundItemSelectedListener;

		/// <summary>
		/// EventHelper.AddEventHandler reuses the live implementor from the shared slot. If none is
		/// alive, it makes one with __CreateILuckyRoundItemSelectedListenerImplementor and passes
		/// it to SetLuckyRoundItemSelectedListener. It then adds value to
		/// ChekcIfCanStartRotatingHandler.
		/// </summary>
		public event EventHandler<ChekcIfCanStartRotatingEventArgs> ChekcIfCanStartRotating {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener, LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor> (
					ref weak_implementor_SetLuckyRoundItemSelectedListener,
					__CreateILuckyRoundItemSelectedListenerImplementor,
					SetLuckyRoundItemSelectedListener,
					__h => __h.ChekcIfCanStartRotatingHandler += value);
			}
			// After removing the handler, EventHelper asks __IsEmpty. Only when all three delegate
			// fields are null does it call SetLuckyRoundItemSelectedListener(null) and drop the
			// implementor. With both events subscribed, removing one leaves the listener
			// registered; removing the other then clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener, LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor> (
					ref weak_implementor_SetLuckyRoundItemSelectedListener,
					LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor.__IsEmpty,
					__v => SetLuckyRoundItemSelectedListener (null),
					__h => __h.ChekcIfCanStartRotatingHandler -= value);
			}
		}

		/// <summary>
		/// Adding this event after ChekcIfCanStartRotating reuses the implementor that is already
		/// registered, so Java sees no new listener.
		/// </summary>
		public event EventHandler<LuckyRoundItemSelectedEventArgs> LuckyRoundItemSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener, LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor> (
					ref weak_implementor_SetLuckyRoundItemSelectedListener,
					__CreateILuckyRoundItemSelectedListenerImplementor,
					SetLuckyRoundItemSelectedListener,
					__h => __h.LuckyRoundItemSelectedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener, LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor> (
					ref weak_implementor_SetLuckyRoundItemSelectedListener,
					LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor.__IsEmpty,
					__v => SetLuckyRoundItemSelectedListener (null),
					__h => __h.LuckyRoundItemSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this view, which the implementor hands to every event handler as sender.
		/// </summary>
		private LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor __CreateILuckyRoundItemSelectedListenerImplementor ()
		{
			return new LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor (this);
		}

		/// <summary>
		/// Event args for ChekcIfCanStartRotating. Handled starts with the value given at
		/// construction and handlers may set it.
		/// </summary>
		public class ChekcIfCanStartRotatingEventArgs : EventArgs {

			public ChekcIfCanStartRotatingEventArgs (bool handled)
			{
				this.handled = handled;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}

		/// <summary>
		/// Carries the two ints from the Java LuckyRoundItemSelected(int, int) call unchanged; they
		/// are read-only after construction.
		/// </summary>
		public class LuckyRoundItemSelectedEventArgs : EventArgs {

			public LuckyRoundItemSelectedEventArgs (int p0, int p1)
			{
					this.p0 = p0;
					this.p1 = p1;
				}
			int p0;
			int p1;
			public int P0 {
				get { return p0; }
			}
			public int P1 {
				get { return p1; }
			}
		}
		/// <summary>
		/// Registered under its own Java class name. That Java class forwards the three listener
		/// methods into this C# object, which is how Java events reach the delegate fields.
		/// </summary>
		[global::Android.Runtime.Register ("mono/telvodor/library/LuckyWheelView_LuckyRoundItemSelectedListenerImplementor")]
		internal sealed class ILuckyRoundItemSelectedListenerImplementor : global::Java.Lang.Object, global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener {

			/// <summary>
			/// Object handed to every handler as sender; it is the view that created this
			/// implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java half with its no-argument constructor and takes over the new local
			/// reference, then finishes construction. sender is set only after the Java object
			/// exists.
			/// </summary>
			public ILuckyRoundItemSelectedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/telvodor/library/LuckyWheelView_LuckyRoundItemSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public LuckyWheelView.LuckyRoundItemSelectedChangeValueBeforeRotateHandler ChangeValueBeforeRotateHandler;
#pragma warning restore 0649

			/// <summary>
			/// Copies the field to a local first so that a handler removed between the check and
			/// the call cannot leave a null delegate to invoke.
			/// </summary>
			public ItemType ChangeValueBeforeRotate ()
			{
				var __h = ChangeValueBeforeRotateHandler;
				return __h != null ? __h () : null;
			}

#pragma warning disable 0649
			public EventHandler<ChekcIfCanStartRotatingEventArgs> ChekcIfCanStartRotatingHandler;
#pragma warning restore 0649

			/// <summary>
			/// With no subscriber the answer is false, so the rotation is refused unless someone
			/// has attached a handler.
			/// </summary>
			public bool ChekcIfCanStartRotating ()
			{
				var __h = ChekcIfCanStartRotatingHandler;
				if (__h == null)
					return false;
				// Handled starts as true and a handler may set it to false to forbid the rotation.
				// All handlers in the multicast list run in order, and an exception from one stops
				// the rest and propagates to the caller.
				var __e = new ChekcIfCanStartRotatingEventArgs (true);
				__h (sender, __e);
				// Only the last written value counts: if one handler sets false and a later one
				// sets true, true is returned.
				return __e.Handled;
			}

#pragma warning disable 0649
			public EventHandler<LuckyRoundItemSelectedEventArgs> LuckyRoundItemSelectedHandler;
#pragma warning restore 0649

			/// <summary>
			/// Does nothing when no handler is attached; otherwise each call builds fresh event
			/// args from p0 and p1.
			/// </summary>
			public void LuckyRoundItemSelected (int p0, int p1)
			{
				var __h = LuckyRoundItemSelectedHandler;
				if (__h != null)
					__h (sender, new LuckyRoundItemSelectedEventArgs (p0, p1));
			}

			/// <summary>
			/// The remove paths use this to decide when to unregister from Java.
			/// ChangeValueBeforeRotateHandler is included, so a handler set on that field of the
			/// shared implementor keeps the listener registered.
			/// </summary>
			internal static bool __IsEmpty (LuckyWheelView.ILuckyRoundItemSelectedListenerImplementor value)
			{
				return value.ChangeValueBeforeRotateHandler == null && value.ChekcIfCanStartRotatingHandler == null && value.LuckyRoundItemSelectedHandler == null;
			}
		}


		/// <summary>
		/// Maps to the nested Java interface. The third argument names the invoker type that wraps
		/// Java objects implementing it when they arrive in C#.
		/// </summary>
		[global::Android.Runtime.Register ("telvodor/library/LuckyWheelView$LuckyRoundItemSelectedListener", "", "Telvodor.Library.LuckyWheelView/ILuckyRoundItemSelectedListenerInvoker")]
		public interface ILuckyRoundItemSelectedListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Each Register gives the Java method name and signature, and a connector naming a
			/// Get...Handler on the invoker. That handler routes Java calls into C# implementations
			/// such as the implementor above.
			/// </summary>
			[global::Android.Runtime.Register ("ChangeValueBeforeRotate", "()Ltelvodor/library/model/ItemType;", "GetChangeValueBeforeRotateHandler:Telvodor.Library.LuckyWheelView/ILuckyRoundItemSelectedListenerInvoker, LuckyWheel")]
			global::Telvodor.Library.Model.ItemType ChangeValueBeforeRotate ();

			[global::Android.Runtime.Register ("ChekcIfCanStartRotating", "()Z", "GetChekcIfCanStartRotatingHandler:Telvodor.Library.LuckyWheelView/ILuckyRoundItemSelectedListenerInvoker, LuckyWheel")]
			bool ChekcIfCanStartRotating ();

			[global::Android.Runtime.Register ("LuckyRoundItemSelected", "(II)V", "GetLuckyRoundItemSelected_IIHandler:Telvodor.Library.LuckyWheelView/ILuckyRoundItemSelectedListenerInvoker, LuckyWheel")]
			void LuckyRoundItemSelected (int p0, int p1);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so that C# calls on the interface
		/// become JNI calls on that object.
		/// </summary>
		[global::Android.Runtime.Register ("telvodor/library/LuckyWheelView$LuckyRoundItemSelectedListener", DoNotGenerateAcw=true)]
		internal class ILuckyRoundItemSelectedListenerInvoker : global::Java.Lang.Object, global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("telvodor/library/LuckyWheelView$LuckyRoundItemSelectedListener", typeof (ILuckyRoundItemSelectedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the instance field class_ref, the actual runtime class of the wrapped
				// object, which hides the outer static class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the class of the wrapped object. It is taken in the constructor,
			/// freed in Dispose, and every method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			public static global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that is not an instance of the
			/// interface is rejected with an InvalidCastException naming its actual Java class
			/// before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "telvodor.library.LuckyWheelView.LuckyRoundItemSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it makes a second Dispose skip the delete instead
			/// of freeing the same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILuckyRoundItemSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and the local reference is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_ChangeValueBeforeRotate;
#pragma warning disable 0169
			static Delegate GetChangeValueBeforeRotateHandler ()
			{
				if (cb_ChangeValueBeforeRotate == null)
					cb_ChangeValueBeforeRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ChangeValueBeforeRotate);
				return cb_ChangeValueBeforeRotate;
			}

			/// <summary>
			/// Java calls this on a C# implementation of the interface. For the implementor, it
			/// ends in its ChangeValueBeforeRotate and so in the stored handler.
			/// </summary>
			static IntPtr n_ChangeValueBeforeRotate (IntPtr jnienv, IntPtr native__this)
			{
				global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ChangeValueBeforeRotate ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for this invoker instance: zero means it has not been looked up yet,
			/// and the first call resolves it against class_ref.
			/// </summary>
			IntPtr id_ChangeValueBeforeRotate;
			public global::Telvodor.Library.Model.ItemType ChangeValueBeforeRotate ()
			{
				if (id_ChangeValueBeforeRotate == IntPtr.Zero)
					id_ChangeValueBeforeRotate = JNIEnv.GetMethodID (class_ref, "ChangeValueBeforeRotate", "()Ltelvodor/library/model/ItemType;");
				// The Java result is a local reference that TransferLocalRef takes over; a null
				// return yields null.
				return global::Java.Lang.Object.GetObject<global::Telvodor.Library.Model.ItemType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_ChangeValueBeforeRotate), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_ChekcIfCanStartRotating;
#pragma warning disable 0169
			static Delegate GetChekcIfCanStartRotatingHandler ()
			{
				if (cb_ChekcIfCanStartRotating == null)
					cb_ChekcIfCanStartRotating = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ChekcIfCanStartRotating);
				return cb_ChekcIfCanStartRotating;
			}

			/// <summary>
			/// This is the path for ChekcIfCanStartRotating: the Java class of the implementor
			/// calls here, __this resolves to the implementor, and its method runs the event
			/// handlers and returns Handled to Java.
			/// </summary>
			static bool n_ChekcIfCanStartRotating (IntPtr jnienv, IntPtr native__this)
			{
				global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ChekcIfCanStartRotating ();
			}
#pragma warning restore 0169

			IntPtr id_ChekcIfCanStartRotating;
			public bool ChekcIfCanStartRotating ()
			{
				if (id_ChekcIfCanStartRotating == IntPtr.Zero)
					id_ChekcIfCanStartRotating = JNIEnv.GetMethodID (class_ref, "ChekcIfCanStartRotating", "()Z");
				// The Java boolean is returned directly, with no conversion beyond JNI's.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_ChekcIfCanStartRotating);
			}

			static Delegate cb_LuckyRoundItemSelected_II;
#pragma warning disable 0169
			static Delegate GetLuckyRoundItemSelected_IIHandler ()
			{
				if (cb_LuckyRoundItemSelected_II == null)
					cb_LuckyRoundItemSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_LuckyRoundItemSelected_II);
				return cb_LuckyRoundItemSelected_II;
			}

			/// <summary>
			/// Same routing for item selection: both ints reach the implementor, which raises
			/// LuckyRoundItemSelected with them.
			/// </summary>
			static void n_LuckyRoundItemSelected_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener __this = global::Java.Lang.Object.GetObject<global::Telvodor.Library.LuckyWheelView.ILuckyRoundItemSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LuckyRoundItemSelected (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_LuckyRoundItemSelected_II;
			public unsafe void LuckyRoundItemSelected (int p0, int p1)
			{
				if (id_LuckyRoundItemSelected_II == IntPtr.Zero)
					id_LuckyRoundItemSelected_II = JNIEnv.GetMethodID (class_ref, "LuckyRoundItemSelected", "(II)V");
				// The two ints are placed in declaration order, matching the (II)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_LuckyRoundItemSelected_II, __args);
			}

		}

	}
}
