/*
 * Wraps a Java object holding two ints, x and y, so managed code can create one and read or change
 * it. The constructor sends both ints to the Java constructor. Each accessor forwards to the Java
 * getter or setter of the same name through _members, so the values live only in the Java object.
 * For managed subclasses, the cb_ field, Get...Handler and n_ method of each accessor let Java
 * calls to getX, getY, setX and setY reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Coordinate']"
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/Coordinate", DoNotGenerateAcw=true)]
	public class Coordinate : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the Java Coordinate class, read from _members.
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
			// Exposes the shared member table, where the "getX.()I"-style keys are resolved to
			// method IDs once and then cached.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark this binding's own Java class and managed
			// type. A managed subclass therefore reaches the Java accessors non-virtually when it
			// calls base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Deliberate GetType() with value that the type cannot be determined statically.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table tied to the Java class name. The constructor and all four accessors depend
		/// on it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/Coordinate", typeof (global::Org.Quanelio.Ararat.View.Coordinate));

		/// <summary>
		/// Wraps an existing Java Coordinate reference. transfer decides whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected Coordinate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Coordinate']/constructor[@name='Coordinate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe Coordinate (int x, int y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object and is building this peer, Handle is already set and no
			// second Java Coordinate is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are plain ints, so no try/finally or KeepAlive is needed. For
			// example, new Coordinate(3, 4) puts 3 in slot 0 and 4 in slot 1, matching "(II)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// The runtime type is passed so that a managed subclass gets its own Java counterpart.
			// SetHandle then binds it before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Coordinate']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()I", "GetGetXHandler")]
		public virtual unsafe int GetX ()
		{
			const string __id = "getX.()I";
			// The Java int comes back directly as a C# int, with no reference to release.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Coordinate']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()I", "GetGetYHandler")]
		public virtual unsafe int GetY ()
		{
			const string __id = "getY.()I";
			// Reads y the same way, through the getY method ID cached under its key.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Coordinate']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setX", "(I)V", "GetSetX_IHandler")]
		public virtual unsafe void SetX (int x)
		{
			const string __id = "setX.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			// setX returns nothing. The new value exists only in the Java object afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Coordinate']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setY", "(I)V", "GetSetY_IHandler")]
		public virtual unsafe void SetY (int y)
		{
			const string __id = "setY.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (y);
			// Writes y through Java, just as SetX does for x.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getX callback, built on first request.
		/// </summary>
		static Delegate? cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetX);
			return cb_getX;
		}

		static int n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI frame owns native__this, so it is looked up with DoNotTransfer to find the
			// managed peer.
			global::Org.Quanelio.Ararat.View.Coordinate? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Coordinate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call lets a managed override of GetX supply the value Java receives.
			int __ret = __this.GetX ();
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetY);
			return cb_getY;
		}

		static int n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Coordinate? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Coordinate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetY ();
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setX_I;
#pragma warning disable 0169
		static Delegate GetSetX_IHandler ()
		{
			if (cb_setX_I == null)
				cb_setX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetX_I);
			return cb_setX_I;
		}

		static void n_SetX_I (IntPtr jnienv, IntPtr native__this, int x)
		{
			global::Org.Quanelio.Ararat.View.Coordinate? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Coordinate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java setX call to the possibly overridden managed SetX.
			__this.SetX (x);
		}
#pragma warning restore 0169

		static Delegate? cb_setY_I;
#pragma warning disable 0169
		static Delegate GetSetY_IHandler ()
		{
			if (cb_setY_I == null)
				cb_setY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetY_I);
			return cb_setY_I;
		}

		static void n_SetY_I (IntPtr jnienv, IntPtr native__this, int y)
		{
			global::Org.Quanelio.Ararat.View.Coordinate? __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Coordinate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives by value, so only the peer lookup is needed before calling SetY.
			__this.SetY (y);
		}
#pragma warning restore 0169

	}
}
