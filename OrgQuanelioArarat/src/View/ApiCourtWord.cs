/*
 * Wraps a Java object of class org.quanelio.ararat.view.ApiCourtWord so managed code can create
 * one and read or write its question text, two integers named scanwordX and scanwordY, and its
 * list of ApiCourt8Cell items. Every property access crosses JNI: the managed getter or setter
 * looks up the Java method by name and signature in the shared _members table and invokes it
 * virtually on this object's handle. Calls can also come from Java. Each property has a static n_
 * callback, reached through a lazily cached delegate named in its Register attribute, that finds
 * the managed wrapper and forwards to the virtual property so a managed override runs. Strings and
 * lists become JNI local references before a call and are released in finally blocks, while ints
 * pass by value.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {

	/// <summary>
	/// Binds this type to the Java class of that name. DoNotGenerateAcw stops the build from
	/// emitting a second Java class for it, so the Java library must supply
	/// org.quanelio.ararat.view.ApiCourtWord at run time.
	/// </summary>
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/ApiCourtWord", DoNotGenerateAcw=true)]
	public class ApiCourtWord : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table keyed by the JNI class name. Every constructor and property below
		/// resolves its Java member through it by a "name.signature" string, so each string must
		/// match the Java class exactly or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/ApiCourtWord", typeof (ApiCourtWord));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference directly. It is the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense. It hands the base class the same
		/// _members table that the members below use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class the Java class that this binding covers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the native__this
		/// passed to the n_ callbacks. The transfer argument says whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		protected ApiCourtWord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Chains to the base with a zero handle so that no Java object exists yet; the body then
		/// creates one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ApiCourtWord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so creating
			// a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the runtime type, SetHandle
				// binds this wrapper to it and takes over the local reference, and
				// FinishCreateInstance completes construction with the same signature. They run in
				// this order so the wrapper is bound before construction finishes.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (),  null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/constructor[@name='ApiCourtWord' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.util.ArrayList&lt;org.quanelio.ararat.view.ApiCourt8Cell&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;IILjava/util/ArrayList;)V", "")]
		public unsafe ApiCourtWord (string question, int scanwordX, int scanwordY, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> cells) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java copies of the string and the list are local references. The finally block
			// releases them whether or not construction succeeds.
			IntPtr native_question = JNIEnv.NewString (question);
			// Converts the managed list into a Java list handle for the ArrayList parameter.
			IntPtr native_cells = JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.ToLocalJniHandle (cells);
			try {
				// Four argument slots follow the Java signature (String, int, int, ArrayList). For
				// example, question "Q" with scanwordX 3 and scanwordY 5 fills slots 0 to 3 as
				// string handle, 3, 5, list handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_question);
				__args [1] = new JniArgumentValue (scanwordX);
				__args [2] = new JniArgumentValue (scanwordY);
				__args [3] = new JniArgumentValue (native_cells);
				// Same create, bind, finish sequence as the no-argument constructor, here with the
				// four-argument signature.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILjava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILjava/util/ArrayList;)V", this, __args);
			} finally {
				// Deleting the local references here keeps the JNI local reference table from
				// growing when many words are built in one pass without returning to Java.
				JNIEnv.DeleteLocalRef (native_question);
				JNIEnv.DeleteLocalRef (native_cells);
				// Keeps the managed list reachable until the Java call has returned, because after
				// ToLocalJniHandle only its JNI handle was in use.
				GC.KeepAlive (cells);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/constructor[@name='ApiCourtWord' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;org.quanelio.ararat.view.ApiCourt8Cell&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe ApiCourtWord (string question, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> cells) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction path as the four-argument constructor but without the two
			// integers; the Java constructor decides their values.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_question = JNIEnv.NewString (question);
			IntPtr native_cells = JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.ToLocalJniHandle (cells);
			try {
				// Two slots hold the question handle and then the list handle, matching (String,
				// ArrayList).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_question);
				__args [1] = new JniArgumentValue (native_cells);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_question);
				JNIEnv.DeleteLocalRef (native_cells);
				GC.KeepAlive (cells);
			}
		}

		/// <summary>
		/// Cached delegate for the getCells callback. It is created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getCells;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the Cells getter, so renaming this
		/// method breaks that link.
		/// </summary>
		static Delegate GetGetCellsHandler ()
		{
			if (cb_getCells == null)
				cb_getCells = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCells);
			return cb_getCells;
		}

		/// <summary>
		/// Runs when Java calls getCells on an object whose managed type overrides Cells. It finds
		/// the existing wrapper for native__this without taking ownership, reads Cells and returns
		/// a new local reference to a Java list for the caller.
		/// </summary>
		static IntPtr n_GetCells (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.ToLocalJniHandle (__this.Cells);
		}
#pragma warning restore 0169

		static Delegate cb_setCells_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetCells_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setCells_Ljava_util_ArrayList_ == null)
				cb_setCells_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCells_Ljava_util_ArrayList_);
			return cb_setCells_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the incoming Java list without taking over the caller's reference, then assigns it
		/// through the virtual Cells setter.
		/// </summary>
		static void n_SetCells_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cells)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> value = JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.FromJniHandle (native_cells, JniHandleOwnership.DoNotTransfer);
			__this.Cells = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that a managed subclass can override it. The base implementation forwards to
		/// the Java getCells and setCells methods.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> Cells {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='getCells' and count(parameter)=0]"
			[Register ("getCells", "()Ljava/util/ArrayList;", "GetGetCellsHandler")]
			get {
				const string __id = "getCells.()Ljava/util/ArrayList;";
				
				try {
					// Uses virtual JNI dispatch, so an override of getCells on the Java side is
					// the one that runs.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the list wrapper,
					// which then owns it.
					return JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='setCells' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;org.quanelio.ararat.view.ApiCourt8Cell&gt;']]"
			[Register ("setCells", "(Ljava/util/ArrayList;)V", "GetSetCells_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setCells.(Ljava/util/ArrayList;)V";
				// The converted list is a local reference released in finally, and KeepAlive holds
				// the managed list until the call returns.
				IntPtr native_value = JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getQuestion callback, filled on first request.
		/// </summary>
		static Delegate cb_getQuestion;
#pragma warning disable 0169
		static Delegate GetGetQuestionHandler ()
		{
			if (cb_getQuestion == null)
				cb_getQuestion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuestion);
			return cb_getQuestion;
		}

		/// <summary>
		/// Builds a new Java string from the managed Question value and returns it as a local
		/// reference to Java.
		/// </summary>
		static IntPtr n_GetQuestion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Question);
		}
#pragma warning restore 0169

		static Delegate cb_setQuestion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuestion_Ljava_lang_String_Handler ()
		{
			if (cb_setQuestion_Ljava_lang_String_ == null)
				cb_setQuestion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQuestion_Ljava_lang_String_);
			return cb_setQuestion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string without releasing Java's reference, then
		/// assigns it through Question.
		/// </summary>
		static void n_SetQuestion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_question)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_question, JniHandleOwnership.DoNotTransfer);
			__this.Question = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual text property that forwards to the Java getQuestion and setQuestion methods.
		/// </summary>
		public virtual unsafe string Question {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='getQuestion' and count(parameter)=0]"
			[Register ("getQuestion", "()Ljava/lang/String;", "GetGetQuestionHandler")]
			get {
				const string __id = "getQuestion.()Ljava/lang/String;";
				
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies the text and then releases the
					// returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='setQuestion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setQuestion", "(Ljava/lang/String;)V", "GetSetQuestion_Ljava_lang_String_Handler")]
			set {
				const string __id = "setQuestion.(Ljava/lang/String;)V";
				// No KeepAlive is needed here, because the Java string holds its own copy of the
				// text once NewString returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getScanwordX callback.
		/// </summary>
		static Delegate cb_getScanwordX;
#pragma warning disable 0169
		static Delegate GetGetScanwordXHandler ()
		{
			if (cb_getScanwordX == null)
				cb_getScanwordX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScanwordX);
			return cb_getScanwordX;
		}

		/// <summary>
		/// An int needs no conversion, so the callback only finds the wrapper and reads the
		/// property.
		/// </summary>
		static int n_GetScanwordX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanwordX;
		}
#pragma warning restore 0169

		static Delegate cb_setScanwordX_I;
#pragma warning disable 0169
		static Delegate GetSetScanwordX_IHandler ()
		{
			if (cb_setScanwordX_I == null)
				cb_setScanwordX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScanwordX_I);
			return cb_setScanwordX_I;
		}

		/// <summary>
		/// Finds the wrapper and stores the Java-supplied int through the virtual setter.
		/// </summary>
		static void n_SetScanwordX_I (IntPtr jnienv, IntPtr native__this, int scanwordX)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanwordX = scanwordX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual int property that forwards to the Java getScanwordX and setScanwordX methods.
		/// </summary>
		public virtual unsafe int ScanwordX {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='getScanwordX' and count(parameter)=0]"
			[Register ("getScanwordX", "()I", "GetGetScanwordXHandler")]
			get {
				const string __id = "getScanwordX.()I";
				
				try {
					// A plain int return leaves nothing to release, so the finally block is empty.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='setScanwordX' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScanwordX", "(I)V", "GetSetScanwordX_IHandler")]
			set {
				const string __id = "setScanwordX.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int travels by value in a single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getScanwordY callback.
		/// </summary>
		static Delegate cb_getScanwordY;
#pragma warning disable 0169
		static Delegate GetGetScanwordYHandler ()
		{
			if (cb_getScanwordY == null)
				cb_getScanwordY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScanwordY);
			return cb_getScanwordY;
		}

		/// <summary>
		/// Same lookup-and-read pattern as n_GetScanwordX, for the second integer.
		/// </summary>
		static int n_GetScanwordY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanwordY;
		}
#pragma warning restore 0169

		static Delegate cb_setScanwordY_I;
#pragma warning disable 0169
		static Delegate GetSetScanwordY_IHandler ()
		{
			if (cb_setScanwordY_I == null)
				cb_setScanwordY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScanwordY_I);
			return cb_setScanwordY_I;
		}

		static void n_SetScanwordY_I (IntPtr jnienv, IntPtr native__this, int scanwordY)
		{
			global::Org.Quanelio.Ararat.View.ApiCourtWord __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiCourtWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanwordY = scanwordY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as ScanwordX, bound to getScanwordY and setScanwordY.
		/// </summary>
		public virtual unsafe int ScanwordY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='getScanwordY' and count(parameter)=0]"
			[Register ("getScanwordY", "()I", "GetGetScanwordYHandler")]
			get {
				const string __id = "getScanwordY.()I";
				
				try {
					// Returns the Java int directly, with nothing to release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiCourtWord']/method[@name='setScanwordY' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScanwordY", "(I)V", "GetSetScanwordY_IHandler")]
			set {
				const string __id = "setScanwordY.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed by value in the only slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
