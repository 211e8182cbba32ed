/*
 * Exposes a Java cell object from the org/quanelio/ararat/view package to managed code, and lets
 * managed subclasses override its methods. Calls from managed code to Java go through the static
 * _members table: each property or method packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method named by a "name.signature" id string. Calls
 * from Java to managed code enter through the static n_ methods. The Register attributes reach
 * these through the Get...Handler connectors, and each n_ method finds the managed peer for the
 * Java this-pointer and forwards to the virtual member. Each callback delegate is created on first
 * use and cached in a cb_ field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View {

	/// <summary>
	/// Binds this type to the Java class org/quanelio/ararat/view/Cell. DoNotGenerateAcw=true means
	/// no Java wrapper class is produced for this managed type itself, so plain Cell instances are
	/// Java-side objects. Implementing IParcelable lets a Cell be handed to Android APIs that write
	/// it into a Parcel through WriteToParcel and DescribeContents.
	/// </summary>
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/Cell", DoNotGenerateAcw=true)]
	public class Cell : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached callback delegates, one per overridable Java member, each null until its
		/// Get...Handler connector first runs. The suffix after the Java name mirrors the JNI
		/// parameter types (_Z boolean, _I int, _F float, _L... object), so a new overload needs
		/// its own distinctly suffixed field.
		/// </summary>
		static Delegate cb_getArrowType;
		static Delegate cb_isBottomFlag;
		static Delegate cb_setBottomFlag_Z;
		static Delegate cb_getCell4CellType;
		static Delegate cb_getCell6CellType;
		static Delegate cb_getCell8CellType;
		static Delegate cb_getCellOrientation;
		static Delegate cb_setCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_;
		static Delegate cb_getCellWithoutDrection;
		static Delegate cb_getChar;
		static Delegate cb_getColumn;
		static Delegate cb_setColumn_I;
		static Delegate cb_getIsScanword;
		static Delegate cb_setIsScanword_Z;
		static Delegate cb_getLastTextSize;
		static Delegate cb_setLastTextSize_F;
		static Delegate cb_getLineModel;
		static Delegate cb_isRightFlag;
		static Delegate cb_setRightFlag_Z;
		static Delegate cb_getRow;
		static Delegate cb_setRow_I;
		static Delegate cb_addLineMode_Lorg_quanelio_ararat_view_LineType_;
		static Delegate cb_describeContents;
		static Delegate cb_setArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_;
		static Delegate cb_setCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_;
		static Delegate cb_setCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_;
		static Delegate cb_setCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_;
		static Delegate cb_setCellWithoutDirection_Z;
		static Delegate cb_setFirstLetter_Z;
		static Delegate cb_setIsDeighted_Z;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Maps to a Java field named CREATOR typed as Parcelable$Creator. This binding reads and
		/// writes it through the instance-field accessor, passing this wrapper as the target
		/// object.
		/// </summary>
		[Register ("CREATOR")]
		public Android.OS.IParcelableCreator Creator {
			// The id string "CREATOR.Landroid/os/Parcelable$Creator;" must match the Java field
			// name and type exactly for the lookup to succeed. TransferLocalRef makes the returned
			// wrapper own, and later release, the local reference that the field read produced.
			get { return GetObject<Android.OS.IParcelableCreator> (_members.InstanceFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle creates a fresh local reference for the managed value, and the
				// finally block below always deletes it. A setter called in a loop therefore
				// cannot fill the JNI local reference table, even when SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("CREATOR.Landroid/os/Parcelable$Creator;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The raw JNI class handle of the bound Java class, taken from the shared _members table.
		/// It is the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static member table to the Java.Lang.Object base, so base-class
		/// machinery resolves members against this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to, read from the same _members table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is typeof(Cell), not GetType(), so
		/// the value is the same for every subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. No Java constructor runs
		/// here, and transfer says whether this wrapper takes ownership of javaReference or only
		/// borrows it.
		/// </summary>
		protected Cell (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the base with IntPtr.Zero so the wrapper starts without a Java object, and the
		/// body then decides whether one must be created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Cell () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the Java side already created the object and
			// bound it to this wrapper, as happens when Java constructs an instance of a managed
			// subclass. Creating a second Java object here would leave two peers for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='Cell']/constructor[@name='Cell' and count(parameter)=0]"
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object begun above with the no-argument ()V
			// constructor. Skipping it can leave the object allocated but not initialised.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the Register attribute of the ArrowType getter, used when a managed
		/// subclass overrides that getter. JNINativeWrapper.CreateDelegate wraps n_GetArrowType so
		/// managed exceptions are routed through the runtime's handler and do not unwind into Java
		/// frames.
		/// </summary>
		static Delegate GetGetArrowTypeHandler ()
		{
			if (cb_getArrowType == null)
				cb_getArrowType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArrowType);
			return cb_getArrowType;
		}

		/// <summary>
		/// Java-to-managed entry point for getArrowType. native__this is resolved with
		/// DoNotTransfer because Java still owns that reference for the call. The managed IList is
		/// turned into a Java list local reference, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetArrowType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ScanwordArrowType>.ToLocalJniHandle (__this.ArrowType);
		}

		/// <summary>
		/// Read-only list of ScanwordArrowType values. Single values are written through
		/// SetArrowType further down, which takes one ScanwordArrowType rather than a list.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ScanwordArrowType> ArrowType {

			[Register ("getArrowType", "()Ljava/util/List;", "GetGetArrowTypeHandler")]
			get {
				const string __id = "getArrowType.()Ljava/util/List;";
				try {
					// The JNI signature declares java.util.List as the return type. FromJniHandle
					// with TransferLocalRef takes ownership of the returned reference and exposes
					// it as an IList of ScanwordArrowType.
					return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ScanwordArrowType>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the isBottomFlag override path, and it caches its delegate in
		/// cb_isBottomFlag.
		/// </summary>
		static Delegate GetIsBottomFlagHandler ()
		{
			if (cb_isBottomFlag == null)
				cb_isBottomFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBottomFlag);
			return cb_isBottomFlag;
		}

		static bool n_IsBottomFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so Java callers reach a managed override's getter when
			// one exists.
			return __this.BottomFlag;
		}

		static Delegate GetSetBottomFlag_ZHandler ()
		{
			if (cb_setBottomFlag_Z == null)
				cb_setBottomFlag_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBottomFlag_Z);
			return cb_setBottomFlag_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for setBottomFlag. The jboolean arrives already converted to
		/// bool and is assigned through the virtual setter.
		/// </summary>
		static void n_SetBottomFlag_Z (IntPtr jnienv, IntPtr native__this, bool bottomFlag)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BottomFlag = bottomFlag;
		}

		/// <summary>
		/// Booleans cross JNI by value, so neither accessor holds a reference that would need
		/// releasing. That is why the finally blocks stay empty.
		/// </summary>
		public unsafe virtual bool BottomFlag {

			[Register ("isBottomFlag", "()Z", "GetIsBottomFlagHandler")]
			get {
				const string __id = "isBottomFlag.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[Register ("setBottomFlag", "(Z)V", "GetSetBottomFlag_ZHandler")]
			set {
				const string __id = "setBottomFlag.(Z)V";
				try {
					// One argument slot on the stack, which avoids a heap allocation per call and
					// is why the accessor is marked unsafe. The slot is only valid until the
					// setter returns.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the getCell4CellType override path.
		/// </summary>
		static Delegate GetGetCell4CellTypeHandler ()
		{
			if (cb_getCell4CellType == null)
				cb_getCell4CellType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCell4CellType);
			return cb_getCell4CellType;
		}

		static IntPtr n_GetCell4CellType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list local reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Court8CellType>.ToLocalJniHandle (__this.Cell4CellType);
		}

		/// <summary>
		/// Read-only list of Court8CellType values. Single values are written through
		/// SetCell4CellType.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Court8CellType> Cell4CellType {

			[Register ("getCell4CellType", "()Ljava/util/ArrayList;", "GetGetCell4CellTypeHandler")]
			get {
				// The id declares java.util.ArrayList as the return type, unlike ArrowType's
				// java.util.List. The id string must match the Java method's declared return type
				// exactly or the method lookup fails.
				const string __id = "getCell4CellType.()Ljava/util/ArrayList;";
				try {
					return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Court8CellType>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetCell6CellTypeHandler ()
		{
			if (cb_getCell6CellType == null)
				cb_getCell6CellType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCell6CellType);
			return cb_getCell6CellType;
		}

		static IntPtr n_GetCell6CellType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Court8CellType>.ToLocalJniHandle (__this.Cell6CellType);
		}

		/// <summary>
		/// Mirrors Cell4CellType for the getCell6CellType Java method, again with ArrayList in the
		/// signature. A new variant modelled on this one must change the method name in the
		/// Register attribute, the id and the handler together.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Court8CellType> Cell6CellType {

			[Register ("getCell6CellType", "()Ljava/util/ArrayList;", "GetGetCell6CellTypeHandler")]
			get {
				const string __id = "getCell6CellType.()Ljava/util/ArrayList;";
				try {
					return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Court8CellType>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetCell8CellTypeHandler ()
		{
			if (cb_getCell8CellType == null)
				cb_getCell8CellType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCell8CellType);
			return cb_getCell8CellType;
		}

		static IntPtr n_GetCell8CellType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Court8CellType>.ToLocalJniHandle (__this.Cell8CellType);
		}

		/// <summary>
		/// Mirrors Cell4CellType for getCell8CellType, and its elements are also Court8CellType.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Court8CellType> Cell8CellType {

			[Register ("getCell8CellType", "()Ljava/util/ArrayList;", "GetGetCell8CellTypeHandler")]
			get {
				const string __id = "getCell8CellType.()Ljava/util/ArrayList;";
				try {
					return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Court8CellType>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetCellOrientationHandler ()
		{
			if (cb_getCellOrientation == null)
				cb_getCellOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCellOrientation);
			return cb_getCellOrientation;
		}

		static IntPtr n_GetCellOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed CellOrientation value.
			return JNIEnv.ToLocalJniHandle (__this.CellOrientation);
		}

		static Delegate GetSetCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_Handler ()
		{
			if (cb_setCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_ == null)
				cb_setCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_);
			return cb_setCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_;
		}

		/// <summary>
		/// Java-to-managed entry point for setCellOrientation. native_cellOrientation is resolved
		/// with DoNotTransfer because the reference stays owned by the Java caller.
		/// </summary>
		static void n_SetCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellOrientation)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.View.CellOrientation cellOrientation = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CellOrientation> (native_cellOrientation, JniHandleOwnership.DoNotTransfer);
			__this.CellOrientation = cellOrientation;
		}

		/// <summary>
		/// The orientation is a Java object, so unlike the primitive properties it is passed by
		/// handle and the wrapper must stay alive during the call.
		/// </summary>
		public unsafe virtual global::Org.Quanelio.Ararat.View.CellOrientation CellOrientation {

			[Register ("getCellOrientation", "()Lorg/quanelio/ararat/view/CellOrientation;", "GetGetCellOrientationHandler")]
			get {
				const string __id = "getCellOrientation.()Lorg/quanelio/ararat/view/CellOrientation;";
				try {
					// GetObject returns the wrapper already registered for that Java object if
					// there is one, and otherwise builds a CellOrientation wrapper that owns the
					// transferred local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CellOrientation> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setCellOrientation", "(Lorg/quanelio/ararat/view/CellOrientation;)V", "GetSetCellOrientation_Lorg_quanelio_ararat_view_CellOrientation_Handler")]
			set {
				const string __id = "setCellOrientation.(Lorg/quanelio/ararat/view/CellOrientation;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null. Otherwise the
					// wrapper's existing handle is passed, and no new reference is made that would
					// need deleting.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper reachable until the Java call returns. Without it
					// the wrapper could be collected mid-call, and the handle passed above would
					// be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the getCellWithoutDrection override path. Register names and ids must
		/// match the Java method name letter for letter.
		/// </summary>
		static Delegate GetGetCellWithoutDrectionHandler ()
		{
			if (cb_getCellWithoutDrection == null)
				cb_getCellWithoutDrection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCellWithoutDrection);
			return cb_getCellWithoutDrection;
		}

		static bool n_GetCellWithoutDrection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CellWithoutDrection;
		}

		/// <summary>
		/// Read-only here. The matching write goes through SetCellWithoutDirection, whose Java name
		/// is spelled differently, so the two are bound to separate Java methods.
		/// </summary>
		public unsafe virtual bool CellWithoutDrection {

			[Register ("getCellWithoutDrection", "()Z", "GetGetCellWithoutDrectionHandler")]
			get {
				const string __id = "getCellWithoutDrection.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetCharHandler ()
		{
			if (cb_getChar == null)
				cb_getChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChar);
			return cb_getChar;
		}

		static IntPtr n_GetChar (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new java.lang.String local reference from the managed value for
			// the Java caller.
			return JNIEnv.NewString (__this.Char);
		}

		public unsafe virtual string Char {

			[Register ("getChar", "()Ljava/lang/String;", "GetGetCharHandler")]
			get {
				const string __id = "getChar.()Ljava/lang/String;";
				try {
					// GetString converts the returned java.lang.String to a managed string.
					// TransferLocalRef lets it release the local reference afterwards.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetColumnHandler ()
		{
			if (cb_getColumn == null)
				cb_getColumn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumn);
			return cb_getColumn;
		}

		/// <summary>
		/// Java-to-managed entry point for getColumn. The int crosses JNI by value.
		/// </summary>
		static int n_GetColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Column;
		}

		static Delegate GetSetColumn_IHandler ()
		{
			if (cb_setColumn_I == null)
				cb_setColumn_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumn_I);
			return cb_setColumn_I;
		}

		static void n_SetColumn_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Column = value;
		}

		/// <summary>
		/// Column and Row below are plain ints, so their accessors need no reference handling or
		/// KeepAlive.
		/// </summary>
		public unsafe virtual int Column {

			[Register ("getColumn", "()I", "GetGetColumnHandler")]
			get {
				const string __id = "getColumn.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setColumn", "(I)V", "GetSetColumn_IHandler")]
			set {
				const string __id = "setColumn.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetIsScanwordHandler ()
		{
			if (cb_getIsScanword == null)
				cb_getIsScanword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsScanword);
			return cb_getIsScanword;
		}

		/// <summary>
		/// Java-to-managed entry point for getIsScanword. The Java accessor names are getIsScanword
		/// and setIsScanword, not isScanword, and the Register attributes use them exactly.
		/// </summary>
		static bool n_GetIsScanword (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScanword;
		}

		static Delegate GetSetIsScanword_ZHandler ()
		{
			if (cb_setIsScanword_Z == null)
				cb_setIsScanword_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsScanword_Z);
			return cb_setIsScanword_Z;
		}

		/// <summary>
		/// Assigns through the virtual setter, so a managed override runs when Java calls
		/// setIsScanword.
		/// </summary>
		static void n_SetIsScanword_Z (IntPtr jnienv, IntPtr native__this, bool scanword)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsScanword = scanword;
		}

		public unsafe virtual bool IsScanword {

			[Register ("getIsScanword", "()Z", "GetGetIsScanwordHandler")]
			get {
				const string __id = "getIsScanword.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[Register ("setIsScanword", "(Z)V", "GetSetIsScanword_ZHandler")]
			set {
				const string __id = "setIsScanword.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the float getter getLastTextSize.
		/// </summary>
		static Delegate GetGetLastTextSizeHandler ()
		{
			if (cb_getLastTextSize == null)
				cb_getLastTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLastTextSize);
			return cb_getLastTextSize;
		}

		static float n_GetLastTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastTextSize;
		}

		static Delegate GetSetLastTextSize_FHandler ()
		{
			if (cb_setLastTextSize_F == null)
				cb_setLastTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLastTextSize_F);
			return cb_setLastTextSize_F;
		}

		static void n_SetLastTextSize_F (IntPtr jnienv, IntPtr native__this, float lastTextSize)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LastTextSize = lastTextSize;
		}

		/// <summary>
		/// A float property. JNI's F type maps to System.Single, hence InvokeVirtualSingleMethod in
		/// the getter.
		/// </summary>
		public unsafe virtual float LastTextSize {

			[Register ("getLastTextSize", "()F", "GetGetLastTextSizeHandler")]
			get {
				const string __id = "getLastTextSize.()F";
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}

			[Register ("setLastTextSize", "(F)V", "GetSetLastTextSize_FHandler")]
			set {
				const string __id = "setLastTextSize.(F)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the getLineModel override path.
		/// </summary>
		static Delegate GetGetLineModelHandler ()
		{
			if (cb_getLineModel == null)
				cb_getLineModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineModel);
			return cb_getLineModel;
		}

		static IntPtr n_GetLineModel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the managed FillwordLineModel.
			return JNIEnv.ToLocalJniHandle (__this.LineModel);
		}

		/// <summary>
		/// Read-only reference to a FillwordLineModel, and no setter is bound.
		/// </summary>
		public unsafe virtual global::Org.Quanelio.Ararat.View.FillwordLineModel LineModel {

			[Register ("getLineModel", "()Lorg/quanelio/ararat/view/FillwordLineModel;", "GetGetLineModelHandler")]
			get {
				const string __id = "getLineModel.()Lorg/quanelio/ararat/view/FillwordLineModel;";
				try {
					// GetObject reuses a wrapper already registered for the returned Java object
					// if present, and otherwise creates one that owns the transferred local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordLineModel> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for isRightFlag. RightFlag follows the same boolean pattern as BottomFlag.
		/// </summary>
		static Delegate GetIsRightFlagHandler ()
		{
			if (cb_isRightFlag == null)
				cb_isRightFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRightFlag);
			return cb_isRightFlag;
		}

		static bool n_IsRightFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightFlag;
		}

		static Delegate GetSetRightFlag_ZHandler ()
		{
			if (cb_setRightFlag_Z == null)
				cb_setRightFlag_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightFlag_Z);
			return cb_setRightFlag_Z;
		}

		static void n_SetRightFlag_Z (IntPtr jnienv, IntPtr native__this, bool rightFlag)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightFlag = rightFlag;
		}

		/// <summary>
		/// Boolean bound to isRightFlag and setRightFlag. The getter uses the is-prefixed Java
		/// name, unlike getIsScanword.
		/// </summary>
		public unsafe virtual bool RightFlag {

			[Register ("isRightFlag", "()Z", "GetIsRightFlagHandler")]
			get {
				const string __id = "isRightFlag.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[Register ("setRightFlag", "(Z)V", "GetSetRightFlag_ZHandler")]
			set {
				const string __id = "setRightFlag.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getRow.
		/// </summary>
		static Delegate GetGetRowHandler ()
		{
			if (cb_getRow == null)
				cb_getRow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRow);
			return cb_getRow;
		}

		static int n_GetRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Row;
		}

		static Delegate GetSetRow_IHandler ()
		{
			if (cb_setRow_I == null)
				cb_setRow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRow_I);
			return cb_setRow_I;
		}

		static void n_SetRow_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Row = value;
		}

		/// <summary>
		/// Int bound to getRow and setRow, passed by value in both directions.
		/// </summary>
		public unsafe virtual int Row {

			[Register ("getRow", "()I", "GetGetRowHandler")]
			get {
				const string __id = "getRow.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setRow", "(I)V", "GetSetRow_IHandler")]
			set {
				const string __id = "setRow.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the addLineMode override path.
		/// </summary>
		static Delegate GetAddLineMode_Lorg_quanelio_ararat_view_LineType_Handler ()
		{
			if (cb_addLineMode_Lorg_quanelio_ararat_view_LineType_ == null)
				cb_addLineMode_Lorg_quanelio_ararat_view_LineType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLineMode_Lorg_quanelio_ararat_view_LineType_);
			return cb_addLineMode_Lorg_quanelio_ararat_view_LineType_;
		}

		/// <summary>
		/// Java-to-managed entry point for addLineMode. Both this and the LineType argument are
		/// borrowed references, hence DoNotTransfer.
		/// </summary>
		static void n_AddLineMode_Lorg_quanelio_ararat_view_LineType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.View.LineType type = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.LineType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.AddLineMode (type);
		}

		/// <summary>
		/// Passes one LineType object to the Java addLineMode method. A null type reaches Java as
		/// null.
		/// </summary>
		[Register ("addLineMode", "(Lorg/quanelio/ararat/view/LineType;)V", "GetAddLineMode_Lorg_quanelio_ararat_view_LineType_Handler")]
		public virtual unsafe void AddLineMode (global::Org.Quanelio.Ararat.View.LineType type)
		{
			const string __id = "addLineMode.(Lorg/quanelio/ararat/view/LineType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps type's wrapper alive until the Java call finishes, so its handle stays
				// valid for the duration.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Static method, so the Register connector is empty and a subclass cannot override it from
		/// managed code. It is invoked through StaticMethods and needs no instance.
		/// </summary>
		[Register ("canonicalize", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Canonicalize (string ch)
		{
			const string __id = "canonicalize.(Ljava/lang/String;)Ljava/lang/String;";
			// NewString creates a local reference owned by this method. The finally block deletes
			// it after the call, whether the call returns or throws.
			IntPtr native_ch = JNIEnv.NewString (ch);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ch);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result's local reference is handed to GetString, which converts it to a
				// managed string and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ch);
			}
		}

		/// <summary>
		/// Connector for describeContents, part of the Parcelable contract this type implements.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a managed override decides the value Java sees.
			return __this.DescribeContents ();
		}

		/// <summary>
		/// Returns the int produced by the Java describeContents implementation, or by a managed
		/// override when one exists.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setArrowType.
		/// </summary>
		static Delegate GetSetArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_Handler ()
		{
			if (cb_setArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_ == null)
				cb_setArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_);
			return cb_setArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_;
		}

		static void n_SetArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.View.ScanwordArrowType type = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ScanwordArrowType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.SetArrowType (type);
		}

		/// <summary>
		/// Writes a single ScanwordArrowType, while the ArrowType getter above returns a list of
		/// that type.
		/// </summary>
		[Register ("setArrowType", "(Lorg/quanelio/ararat/view/ScanwordArrowType;)V", "GetSetArrowType_Lorg_quanelio_ararat_view_ScanwordArrowType_Handler")]
		public virtual unsafe void SetArrowType (global::Org.Quanelio.Ararat.View.ScanwordArrowType type)
		{
			const string __id = "setArrowType.(Lorg/quanelio/ararat/view/ScanwordArrowType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Connector for setCell4CellType.
		/// </summary>
		static Delegate GetSetCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler ()
		{
			if (cb_setCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_ == null)
				cb_setCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_);
			return cb_setCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_;
		}

		static void n_SetCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cell4CellType)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.View.Court8CellType cell4CellType = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Court8CellType> (native_cell4CellType, JniHandleOwnership.DoNotTransfer);
			__this.SetCell4CellType (cell4CellType);
		}

		/// <summary>
		/// Writes a single Court8CellType, while the Cell4CellType getter returns a list. KeepAlive
		/// in the finally block protects the argument's handle during the call.
		/// </summary>
		[Register ("setCell4CellType", "(Lorg/quanelio/ararat/view/Court8CellType;)V", "GetSetCell4CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler")]
		public virtual unsafe void SetCell4CellType (global::Org.Quanelio.Ararat.View.Court8CellType cell4CellType)
		{
			const string __id = "setCell4CellType.(Lorg/quanelio/ararat/view/Court8CellType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cell4CellType == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell4CellType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cell4CellType);
			}
		}

		static Delegate GetSetCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler ()
		{
			if (cb_setCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_ == null)
				cb_setCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_);
			return cb_setCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_;
		}

		static void n_SetCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cell6CellType)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.View.Court8CellType cell6CellType = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Court8CellType> (native_cell6CellType, JniHandleOwnership.DoNotTransfer);
			__this.SetCell6CellType (cell6CellType);
		}

		/// <summary>
		/// Same single-value write for the 6 variant.
		/// </summary>
		[Register ("setCell6CellType", "(Lorg/quanelio/ararat/view/Court8CellType;)V", "GetSetCell6CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler")]
		public virtual unsafe void SetCell6CellType (global::Org.Quanelio.Ararat.View.Court8CellType cell6CellType)
		{
			const string __id = "setCell6CellType.(Lorg/quanelio/ararat/view/Court8CellType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cell6CellType == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell6CellType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cell6CellType);
			}
		}

		static Delegate GetSetCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler ()
		{
			if (cb_setCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_ == null)
				cb_setCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_);
			return cb_setCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_;
		}

		static void n_SetCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cell8CellType)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.View.Court8CellType cell8CellType = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Court8CellType> (native_cell8CellType, JniHandleOwnership.DoNotTransfer);
			__this.SetCell8CellType (cell8CellType);
		}

		/// <summary>
		/// Same single-value write for the 8 variant, taking the same Court8CellType argument type
		/// as the 4 and 6 variants.
		/// </summary>
		[Register ("setCell8CellType", "(Lorg/quanelio/ararat/view/Court8CellType;)V", "GetSetCell8CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler")]
		public virtual unsafe void SetCell8CellType (global::Org.Quanelio.Ararat.View.Court8CellType cell8CellType)
		{
			const string __id = "setCell8CellType.(Lorg/quanelio/ararat/view/Court8CellType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cell8CellType == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell8CellType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cell8CellType);
			}
		}

		static Delegate GetSetCellWithoutDirection_ZHandler ()
		{
			if (cb_setCellWithoutDirection_Z == null)
				cb_setCellWithoutDirection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCellWithoutDirection_Z);
			return cb_setCellWithoutDirection_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for setCellWithoutDirection. The boolean arrives by value.
		/// </summary>
		static void n_SetCellWithoutDirection_Z (IntPtr jnienv, IntPtr native__this, bool cellWithoutDirection)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCellWithoutDirection (cellWithoutDirection);
		}

		/// <summary>
		/// Write side of the value read by CellWithoutDrection. It is bound as a method and not as
		/// a property setter because the Java getter and setter names differ.
		/// </summary>
		[Register ("setCellWithoutDirection", "(Z)V", "GetSetCellWithoutDirection_ZHandler")]
		public virtual unsafe void SetCellWithoutDirection (bool cellWithoutDirection)
		{
			const string __id = "setCellWithoutDirection.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cellWithoutDirection);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setFirstLetter.
		/// </summary>
		static Delegate GetSetFirstLetter_ZHandler ()
		{
			if (cb_setFirstLetter_Z == null)
				cb_setFirstLetter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFirstLetter_Z);
			return cb_setFirstLetter_Z;
		}

		static void n_SetFirstLetter_Z (IntPtr jnienv, IntPtr native__this, bool firstLetter)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFirstLetter (firstLetter);
		}

		/// <summary>
		/// Write-only boolean. No matching getter is bound in this type.
		/// </summary>
		[Register ("setFirstLetter", "(Z)V", "GetSetFirstLetter_ZHandler")]
		public virtual unsafe void SetFirstLetter (bool firstLetter)
		{
			const string __id = "setFirstLetter.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (firstLetter);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetIsDeighted_ZHandler ()
		{
			if (cb_setIsDeighted_Z == null)
				cb_setIsDeighted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsDeighted_Z);
			return cb_setIsDeighted_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for setIsDeighted. The parameter name and the method name
		/// are kept as they stand.
		/// </summary>
		static void n_SetIsDeighted_Z (IntPtr jnienv, IntPtr native__this, bool isDelighted)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsDeighted (isDelighted);
		}

		/// <summary>
		/// Binds the Java method setIsDeighted. The Register name must keep this exact spelling for
		/// the lookup to succeed.
		/// </summary>
		[Register ("setIsDeighted", "(Z)V", "GetSetIsDeighted_ZHandler")]
		public virtual unsafe void SetIsDeighted (bool isDelighted)
		{
			const string __id = "setIsDeighted.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isDelighted);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Its delegate takes four arguments: the JNI environment, the this-reference, the Parcel
		/// reference and the int flags.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed entry point for writeToParcel. The Parcel is a borrowed reference,
		/// resolved with DoNotTransfer.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Org.Quanelio.Ararat.View.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast does not validate the value, so flag bits with no named enum member pass
			// through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

		/// <summary>
		/// Two argument slots are used. The flags enum is cast back to its int value for JNI, and
		/// only dest needs KeepAlive because flags is a value type.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// The single table through which every constructor, method, property and field access in
		/// this class reaches Java. It pairs the JNI class name with typeof(Cell). It is static
		/// readonly, so it is built once during type initialization and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/Cell", typeof (Cell));
	}
}
