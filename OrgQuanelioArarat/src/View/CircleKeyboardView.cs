/*
 * Binds a Java Android view that also serves as a ValueAnimator update listener, so managed code
 * can create it and drive it. Managed code can clear a line, open a letter, set a word from
 * KeyboardInputModel items, register an IKeybordCircleResult listener and start animating. Calls
 * travel both ways. The public virtual methods pack their arguments into JniArgumentValue slots
 * and invoke the Java method by name and signature through _members. When Java calls one of these
 * methods on an object whose managed subclass overrides it, the runtime uses the Get...Handler
 * named in the Register attribute. The n_ method that handler wraps finds the managed peer and
 * calls the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']"
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/CircleKeyboardView", DoNotGenerateAcw=true)]
	public class CircleKeyboardView : global::Android.Views.View, global::Android.Animation.ValueAnimator.IAnimatorUpdateListener {

		/// <summary>
		/// JNI class handle of the Java view, shared by all instance calls and constructors through
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object machinery this class's member table, where instance
			// method IDs are resolved and cached under their "name.signature" keys.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base which Java class and managed type
			// this binding stands for. When the runtime type is a managed subclass, calls go to
			// this class non-virtually, so an override that calls base reaches the Java code
			// instead of re-entering itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Deliberate GetType() with value that the type cannot be determined statically.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table for the Java class name. It must agree with the Register attribute and with
		/// every signature string used below.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CircleKeyboardView", typeof (global::Org.Quanelio.Ararat.View.CircleKeyboardView));

		/// <summary>
		/// Used by the runtime to wrap a Java view that already exists. transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected CircleKeyboardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructors and used types:
		//     Constructor: .ctor (android.content.Context)
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/constructor[@name='CircleKeyboardView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CircleKeyboardView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is now building its
			// managed peer. Returning here avoids creating a second Java view.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference. Otherwise only its raw handle
				// crosses, which is why the object is kept alive in finally.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing this.GetType() instead of the declaring type lets a managed subclass get
				// its own Java counterpart rather than a plain CircleKeyboardView.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// SetHandle runs before FinishCreateInstance, so a call back into managed code
				// from the Java constructor can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// GC.KeepAlive stops the collector from finalizing context while its handle is
				// still in __args and in use by the JNI calls.
				GC.KeepAlive (context);
			}
		}

		// Constructors and used types:
		//     Constructor: .ctor (android.content.Context, android.util.AttributeSet)
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/constructor[@name='CircleKeyboardView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CircleKeyboardView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for a peer built around a Java
			// view that already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The attribute set is marshalled like context: null becomes a Java null, and the
				// object is kept alive until the calls finish.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Constructors and used types:
		//     Constructor: .ctor (android.content.Context, android.util.AttributeSet, int)
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/constructor[@name='CircleKeyboardView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CircleKeyboardView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr goes across as a plain Java int, so it needs no handle conversion.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Only the two reference arguments need KeepAlive. The int was already copied into
				// its slot.
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/method[@name='cleanLine' and count(parameter)=0]"
		[Register ("cleanLine", "()V", "GetCleanLineHandler")]
		public virtual unsafe void CleanLine ()
		{
			// The key is the Java name plus the JNI signature. _members resolves it to a method ID
			// on first use and reuses that ID afterwards.
			const string __id = "cleanLine.()V";
			// cleanLine takes no parameters, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/method[@name='onAnimationUpdate' and count(parameter)=1 and parameter[1][@type='android.animation.ValueAnimator']]"
		[Register ("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler")]
		public virtual unsafe void OnAnimationUpdate (global::Android.Animation.ValueAnimator? valueAnimator)
		{
			const string __id = "onAnimationUpdate.(Landroid/animation/ValueAnimator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null animator is sent to Java as a null reference. Only the handle is copied
				// into the slot.
				__args [0] = new JniArgumentValue ((valueAnimator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueAnimator).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the animator wrapper alive until the Java call has returned.
				GC.KeepAlive (valueAnimator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/method[@name='openLetter' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("openLetter", "(C)Z", "GetOpenLetter_CHandler")]
		public virtual unsafe bool OpenLetter (char letter)
		{
			const string __id = "openLetter.(C)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// C# char and Java char are both 16-bit UTF-16 code units, so the letter passes
			// unchanged. A character outside the Basic Multilingual Plane cannot be passed as one
			// char.
			__args [0] = new JniArgumentValue (letter);
			// Returns whatever boolean the Java openLetter produces. Its meaning is decided on the
			// Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/method[@name='setOnResultListener' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.view.IKeybordCircleResult']]"
		[Register ("setOnResultListener", "(Lorg/quanelio/ararat/view/IKeybordCircleResult;)V", "GetSetOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_Handler")]
		public virtual unsafe void SetOnResultListener (global::Org.Quanelio.Ararat.View.IKeybordCircleResult? listener)
		{
			const string __id = "setOnResultListener.(Lorg/quanelio/ararat/view/IKeybordCircleResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener crosses as its handle. null becomes a Java null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive while Java still reads its handle from __args.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/method[@name='setWord' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.quanelio.ararat.view.KeyboardInputModel&gt;']]"
		[Register ("setWord", "(Ljava/util/List;)V", "GetSetWord_Ljava_util_List_Handler")]
		public virtual unsafe void SetWord (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.KeyboardInputModel>? value)
		{
			const string __id = "setWord.(Ljava/util/List;)V";
			// ToLocalJniHandle yields a local reference to a java.util.List holding the models,
			// which the Java setWord receives.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.KeyboardInputModel>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference does not free a list that the Java view keeps,
				// because a Java field holds its own reference. The local reference is released
				// whether or not setWord throws.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CircleKeyboardView']/method[@name='startAnimate' and count(parameter)=0]"
		[Register ("startAnimate", "()V", "GetStartAnimateHandler")]
		public virtual unsafe void StartAnimate ()
		{
			const string __id = "startAnimate.()V";
			// startAnimate takes no arguments, so the call passes null for the argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-managed cleanLine callback, created once and then reused.
		/// </summary>
		static Delegate? cb_cleanLine;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in CleanLine's Register attribute when a
		/// managed subclass overrides CleanLine.
		/// </summary>
		static Delegate GetCleanLineHandler ()
		{
			if (cb_cleanLine == null)
				cb_cleanLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CleanLine);
			return cb_cleanLine;
		}

		static void n_CleanLine (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI call frame. GetObject maps
			// it to the registered managed peer.
			global::Org.Quanelio.Ararat.View.CircleKeyboardView? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CircleKeyboardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a subclass override runs instead of the binding body.
			__this.CleanLine ();
		}
#pragma warning restore 0169

		static Delegate? cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
#pragma warning disable 0169
		static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler ()
		{
			if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
				cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
			return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
		}

		static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueAnimator)
		{
			global::Org.Quanelio.Ararat.View.CircleKeyboardView? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CircleKeyboardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming animator reference is wrapped without taking ownership, for the same
			// reason as __this.
			global::Android.Animation.ValueAnimator? valueAnimator = global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (native_valueAnimator, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnimationUpdate (valueAnimator);
		}
#pragma warning restore 0169

		static Delegate? cb_openLetter_C;
#pragma warning disable 0169
		static Delegate GetOpenLetter_CHandler ()
		{
			if (cb_openLetter_C == null)
				cb_openLetter_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_Z) n_OpenLetter_C);
			return cb_openLetter_C;
		}

		static bool n_OpenLetter_C (IntPtr jnienv, IntPtr native__this, char letter)
		{
			global::Org.Quanelio.Ararat.View.CircleKeyboardView? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CircleKeyboardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes the return value of the Java openLetter call.
			bool __ret = __this.OpenLetter (letter);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_;
#pragma warning disable 0169
		static Delegate GetSetOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_Handler ()
		{
			if (cb_setOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_ == null)
				cb_setOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_);
			return cb_setOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_;
		}

		static void n_SetOnResultListener_Lorg_quanelio_ararat_view_IKeybordCircleResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Quanelio.Ararat.View.CircleKeyboardView? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CircleKeyboardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference is borrowed from the call frame and wrapped as
			// IKeybordCircleResult before being passed on.
			global::Org.Quanelio.Ararat.View.IKeybordCircleResult? listener = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.IKeybordCircleResult> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnResultListener (listener);
		}
#pragma warning restore 0169

		static Delegate? cb_setWord_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetWord_Ljava_util_List_Handler ()
		{
			if (cb_setWord_Ljava_util_List_ == null)
				cb_setWord_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWord_Ljava_util_List_);
			return cb_setWord_Ljava_util_List_;
		}

		static void n_SetWord_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Quanelio.Ararat.View.CircleKeyboardView? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CircleKeyboardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the incoming Java list as a managed IList without taking
			// ownership of its reference.
			global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.KeyboardInputModel>? value = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.KeyboardInputModel>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWord (value);
		}
#pragma warning restore 0169

		static Delegate? cb_startAnimate;
#pragma warning disable 0169
		static Delegate GetStartAnimateHandler ()
		{
			if (cb_startAnimate == null)
				cb_startAnimate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartAnimate);
			return cb_startAnimate;
		}

		static void n_StartAnimate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CircleKeyboardView? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CircleKeyboardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java startAnimate call to the virtual method, so a managed override
			// runs.
			__this.StartAnimate ();
		}
#pragma warning restore 0169

	}
}
