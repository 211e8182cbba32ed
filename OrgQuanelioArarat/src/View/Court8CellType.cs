/*
 * Gives managed access to a Java enum through nine constant properties, None and S1 to S8, plus
 * valueOf and values. Each constant property resolves its JNI static field ID once and keeps it in
 * its own static IntPtr. On every read it then fetches the constant from the Java class and wraps
 * it. valueOf and values work the same way with cached method IDs. All lookups go through
 * class_ref, which comes from the _members table built for the Java class name, so that name, the
 * Register attribute and every signature string must agree.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {
	// Metadata.xml XPath enum reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']"
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/Court8CellType", DoNotGenerateAcw=true)]
	public sealed class Court8CellType : global::Java.Lang.Enum {

		/// <summary>
		/// Static field ID for NONE. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr NONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='NONE']"
		[Register ("NONE")]
		public static Org.Quanelio.Ararat.View.Court8CellType None {
			get {
				// Only the first read of None runs GetStaticFieldID. Later reads go straight to
				// the field fetch.
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lorg/quanelio/ararat/view/Court8CellType;");
				// Each read returns a new local reference, so the constant is never held on the
				// managed side between reads.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				// Ownership of the local reference passes to GetObject, which releases it after
				// wrapping. The ! only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S1, filled by the first read of the S1 property.
		/// </summary>
		static IntPtr S1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S1']"
		[Register ("S1")]
		public static Org.Quanelio.Ararat.View.Court8CellType S1 {
			get {
				if (S1_jfieldId == IntPtr.Zero)
					S1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S1", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S1_jfieldId);
				// Wraps the S1 constant under the same ownership rule as None.
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S2. Each constant has its own slot, so resolving one leaves the others
		/// untouched.
		/// </summary>
		static IntPtr S2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S2']"
		[Register ("S2")]
		public static Org.Quanelio.Ararat.View.Court8CellType S2 {
			get {
				if (S2_jfieldId == IntPtr.Zero)
					S2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S2", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S2_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S3, resolved lazily like the rest.
		/// </summary>
		static IntPtr S3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S3']"
		[Register ("S3")]
		public static Org.Quanelio.Ararat.View.Court8CellType S3 {
			get {
				if (S3_jfieldId == IntPtr.Zero)
					S3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S3", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S3_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S4, resolved lazily like the rest.
		/// </summary>
		static IntPtr S4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S4']"
		[Register ("S4")]
		public static Org.Quanelio.Ararat.View.Court8CellType S4 {
			get {
				if (S4_jfieldId == IntPtr.Zero)
					S4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S4", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S4_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S5, resolved lazily like the rest.
		/// </summary>
		static IntPtr S5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S5']"
		[Register ("S5")]
		public static Org.Quanelio.Ararat.View.Court8CellType S5 {
			get {
				if (S5_jfieldId == IntPtr.Zero)
					S5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S5", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S5_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S6, resolved lazily like the rest.
		/// </summary>
		static IntPtr S6_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S6']"
		[Register ("S6")]
		public static Org.Quanelio.Ararat.View.Court8CellType S6 {
			get {
				if (S6_jfieldId == IntPtr.Zero)
					S6_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S6", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S6_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S7, resolved lazily like the rest.
		/// </summary>
		static IntPtr S7_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S7']"
		[Register ("S7")]
		public static Org.Quanelio.Ararat.View.Court8CellType S7 {
			get {
				if (S7_jfieldId == IntPtr.Zero)
					S7_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S7", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S7_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for S8, the last constant this class exposes.
		/// </summary>
		static IntPtr S8_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/field[@name='S8']"
		[Register ("S8")]
		public static Org.Quanelio.Ararat.View.Court8CellType S8 {
			get {
				// The descriptor names this same enum type. A mismatch with the Java field's type
				// would make the lookup fail.
				if (S8_jfieldId == IntPtr.Zero)
					S8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S8", "Lorg/quanelio/ararat/view/Court8CellType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S8_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.Court8CellType> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			get {
				// JNI class handle for the enum. Every static field and method lookup above and
				// below uses it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object code the member table for this enum.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:MethodResultType", Justification = "ValueType return values should be safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, identifies the Java class and managed type this binding
			// represents, for the base class's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Deliberate GetType() with value that the type cannot be determined statically.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the Java class name. class_ref and both thresholds derive from
		/// it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/Court8CellType", typeof (Org.Quanelio.Ararat.View.Court8CellType));

		/// <summary>
		/// Internal wrapper constructor. Instances are only made by the runtime from references
		/// returned by the properties, ValueOf and Values.
		/// </summary>
		internal Court8CellType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static method ID for valueOf, cached after the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/quanelio/ararat/view/Court8CellType;", "")]
		public static unsafe global::Org.Quanelio.Ararat.View.Court8CellType? ValueOf (string? name)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/quanelio/ararat/view/Court8CellType;");
			// Creates a Java string local reference from the name for the duration of the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The returned enum reference is handed over with TransferLocalRef, so GetObject
				// both wraps and releases it.
				global::Org.Quanelio.Ararat.View.Court8CellType __ret = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Court8CellType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// Runs on every path, including when Java's valueOf throws for a name matching no
				// constant, so the string reference is never leaked.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Static method ID for values, cached after the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/enum[@name='Court8CellType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/quanelio/ararat/view/Court8CellType;", "")]
		public static unsafe global::Org.Quanelio.Ararat.View.Court8CellType[]? Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/quanelio/ararat/view/Court8CellType;");
			try {
				// Java's values() returns a new array on each call. GetArray copies its elements
				// into a fresh managed Court8CellType[] and releases the array reference.
				return (global::Org.Quanelio.Ararat.View.Court8CellType[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.View.Court8CellType));
			} finally {
			}
		}

	}
}
