/*
 * Exposes the three constants of a Java enum, and its valueOf and values methods, as managed
 * objects by reaching across JNI on each access. Every property and method first resolves a JNI
 * field or method ID against class_ref and caches it in a static IntPtr, where zero means "not yet
 * looked up". It then reads or calls through that ID and wraps the Java reference that comes back.
 * Only the IDs are cached. The constants themselves are fetched from the Java class again on every
 * read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {
	// Metadata.xml XPath enum reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='CellOrientation']"
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/CellOrientation", DoNotGenerateAcw=true)]
	public sealed class CellOrientation : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for HORIZONTAL. Because IntPtr.Zero marks "not resolved", only the
		/// first read of Horizontal pays for GetStaticFieldID.
		/// </summary>
		static IntPtr HORIZONTAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='CellOrientation']/field[@name='HORIZONTAL']"
		[Register ("HORIZONTAL")]
		public static Org.Quanelio.Ararat.View.CellOrientation Horizontal {
			get {
				// The type signature must match the Java field exactly, or the lookup fails on the
				// Java side instead of yielding an ID.
				if (HORIZONTAL_jfieldId == IntPtr.Zero)
					HORIZONTAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HORIZONTAL", "Lorg/quanelio/ararat/view/CellOrientation;");
				// GetStaticObjectField returns a fresh local reference to the constant on every
				// call, even though the field ID is reused.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HORIZONTAL_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which releases it, so
				// no DeleteLocalRef follows. The trailing ! only silences the nullable warning and
				// adds no runtime check.
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CellOrientation> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lazily filled field ID for TYPICAL, following the same zero-means-unresolved rule as
		/// HORIZONTAL_jfieldId.
		/// </summary>
		static IntPtr TYPICAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='CellOrientation']/field[@name='TYPICAL']"
		[Register ("TYPICAL")]
		public static Org.Quanelio.Ararat.View.CellOrientation Typical {
			get {
				if (TYPICAL_jfieldId == IntPtr.Zero)
					TYPICAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPICAL", "Lorg/quanelio/ararat/view/CellOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPICAL_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CellOrientation> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lazily filled field ID for VERTICAL. Each constant keeps its own slot, so reading one
		/// constant never resolves another.
		/// </summary>
		static IntPtr VERTICAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='CellOrientation']/field[@name='VERTICAL']"
		[Register ("VERTICAL")]
		public static Org.Quanelio.Ararat.View.CellOrientation Vertical {
			get {
				if (VERTICAL_jfieldId == IntPtr.Zero)
					VERTICAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERTICAL", "Lorg/quanelio/ararat/view/CellOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VERTICAL_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CellOrientation> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle of the Java enum, taken from _members. Every field lookup, static call
		/// and array conversion in this class runs against it.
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
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Deliberate GetType() with value that the type cannot be determined statically.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table bound to the Java class name. class_ref, JniPeerMembers and both thresholds
		/// read from it, so the name must match the Register attribute on the class.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CellOrientation", typeof (Org.Quanelio.Ararat.View.CellOrientation));

		/// <summary>
		/// Wraps an existing Java enum instance. It is internal because instances only arrive from
		/// Java through the properties, ValueOf and Values.
		/// </summary>
		internal CellOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached static method ID for valueOf, resolved on the first call to ValueOf.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='CellOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/quanelio/ararat/view/CellOrientation;", "")]
		public static unsafe global::Org.Quanelio.Ararat.View.CellOrientation? ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/quanelio/ararat/view/CellOrientation;");
			// The managed name becomes a Java string local reference that the call below borrows.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Org.Quanelio.Ararat.View.CellOrientation __ret = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CellOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// The Java string is deleted in finally, so it is released even when valueOf
				// throws, as a Java enum does for a name matching no constant.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached static method ID for values, resolved on the first call to Values.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='CellOrientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/quanelio/ararat/view/CellOrientation;", "")]
		public static unsafe global::Org.Quanelio.Ararat.View.CellOrientation[]? Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/quanelio/ararat/view/CellOrientation;");
			try {
				// GetArray builds a managed CellOrientation[] from the returned Java array and,
				// through TransferLocalRef, releases the array's local reference.
				return (global::Org.Quanelio.Ararat.View.CellOrientation[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.View.CellOrientation));
			} finally {
			}
		}

	}
}
