/*
 * Wraps a Java org.quanelio.ararat.view.ApiFillwordCell object that holds two integers, row and
 * column, and a string value, and lets managed code build one and read or write those fields. The
 * constructor and each getter and setter call the Java member by name and signature through the
 * shared _members table on this object's handle. For calls from Java, each property has a static
 * n_ callback reached through a lazily cached delegate named in its Register attribute. The
 * callback finds the managed wrapper and forwards to the virtual property, so a managed override
 * runs. The string is the only value that needs a JNI reference; it is created before the call and
 * deleted in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {

	/// <summary>
	/// Binds this type to the Java class of that name. DoNotGenerateAcw means the Java library must
	/// supply org.quanelio.ararat.view.ApiFillwordCell itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/ApiFillwordCell", DoNotGenerateAcw=true)]
	public class ApiFillwordCell : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table keyed by the JNI class name. Each "name.signature" string below
		/// must match the Java class for the lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/ApiFillwordCell", typeof (ApiFillwordCell));

		/// <summary>
		/// Raw JNI handle of the Java class, the same one that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class the Java class that this binding covers, next to the managed
		/// type from ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, such as the native__this given to
		/// the callbacks. The transfer argument says whether the wrapper owns the reference.
		/// </summary>
		protected ApiFillwordCell (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/constructor[@name='ApiFillwordCell' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(IILjava/lang/String;)V", "")]
		public unsafe ApiFillwordCell (int row, int column, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java copy of value, released in finally even if construction
			// throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Three slots follow the signature (int, int, String). For example, row 2, column
				// 4 and value "A" fill them as 2, 4, string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (row);
				__args [1] = new JniArgumentValue (column);
				__args [2] = new JniArgumentValue (native_value);
				// Creates the Java object, binds this wrapper to it by taking over the local
				// reference, then completes the Java constructor. The calls keep this order so the
				// wrapper is bound before construction finishes.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the getColumn callback. It is created on first request and found
		/// through the name in the Register attribute on the Column getter.
		/// </summary>
		static Delegate cb_getColumn;
#pragma warning disable 0169
		static Delegate GetGetColumnHandler ()
		{
			if (cb_getColumn == null)
				cb_getColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumn);
			return cb_getColumn;
		}

		/// <summary>
		/// Runs when Java calls getColumn on an object whose managed type overrides Column. It
		/// finds the wrapper without taking ownership and returns the int.
		/// </summary>
		static int n_GetColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiFillwordCell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiFillwordCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Column;
		}
#pragma warning restore 0169

		static Delegate cb_setColumn_I;
#pragma warning disable 0169
		static Delegate GetSetColumn_IHandler ()
		{
			if (cb_setColumn_I == null)
				cb_setColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColumn_I);
			return cb_setColumn_I;
		}

		/// <summary>
		/// Finds the wrapper and stores the Java-supplied int through the virtual Column setter.
		/// </summary>
		static void n_SetColumn_I (IntPtr jnienv, IntPtr native__this, int column)
		{
			global::Org.Quanelio.Ararat.View.ApiFillwordCell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiFillwordCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Column = column;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual int property that forwards to the Java getColumn and setColumn methods.
		/// </summary>
		public virtual unsafe int Column {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/method[@name='getColumn' and count(parameter)=0]"
			[Register ("getColumn", "()I", "GetGetColumnHandler")]
			get {
				const string __id = "getColumn.()I";
				
				try {
					// A plain int return leaves nothing to release, so the finally block is empty.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/method[@name='setColumn' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumn", "(I)V", "GetSetColumn_IHandler")]
			set {
				const string __id = "setColumn.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value in one argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRow callback.
		/// </summary>
		static Delegate cb_getRow;
#pragma warning disable 0169
		static Delegate GetGetRowHandler ()
		{
			if (cb_getRow == null)
				cb_getRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRow);
			return cb_getRow;
		}

		/// <summary>
		/// Same lookup-and-read pattern as n_GetColumn, for the row.
		/// </summary>
		static int n_GetRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiFillwordCell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiFillwordCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Row;
		}
#pragma warning restore 0169

		static Delegate cb_setRow_I;
#pragma warning disable 0169
		static Delegate GetSetRow_IHandler ()
		{
			if (cb_setRow_I == null)
				cb_setRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRow_I);
			return cb_setRow_I;
		}

		static void n_SetRow_I (IntPtr jnienv, IntPtr native__this, int row)
		{
			global::Org.Quanelio.Ararat.View.ApiFillwordCell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiFillwordCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Row = row;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as Column, bound to getRow and setRow.
		/// </summary>
		public virtual unsafe int Row {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/method[@name='getRow' and count(parameter)=0]"
			[Register ("getRow", "()I", "GetGetRowHandler")]
			get {
				const string __id = "getRow.()I";
				
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/method[@name='setRow' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRow", "(I)V", "GetSetRow_IHandler")]
			set {
				const string __id = "setRow.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getValue callback.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Builds a new Java string from the managed Value and returns it as a local reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.ApiFillwordCell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiFillwordCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		static Delegate cb_setValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_String_Handler ()
		{
			if (cb_setValue_Ljava_lang_String_ == null)
				cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValue_Ljava_lang_String_);
			return cb_setValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string without releasing Java's reference, then
		/// assigns it through Value.
		/// </summary>
		static void n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Quanelio.Ararat.View.ApiFillwordCell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ApiFillwordCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Value = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property that forwards to the Java getValue and setValue methods.
		/// </summary>
		public virtual unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies the text and releases the returned
					// local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='ApiFillwordCell']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setValue", "(Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Handler")]
			set {
				const string __id = "setValue.(Ljava/lang/String;)V";
				// The Java copy of the text lives only for this call and is deleted in finally.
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

	}
}
