/*
 * Exposes a Java object to managed code and lets Java call back into managed overrides of its
 * members. Each public member packs its arguments into a stack-allocated JNI argument array and
 * invokes the Java method by a "name.signature" key through the shared static _members table.
 * Going the other way, each member has a lazily cached delegate that its Register attribute names,
 * and a static n_ callback that finds the managed peer for a Java reference and calls the virtual
 * member, so a managed subclass's override answers. Objects come from the copying constructor,
 * from the Java-handle constructor used by the runtime, or from the Parcelable CREATOR.
 */
using Android.OS;
using Android.Runtime;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace Org.Quanelio.Ararat.Core
{
    /// <summary>
    /// The Register attribute binds this type to the Java class name, and DoNotGenerateAcw marks
    /// that Java class as already existing, so no Java-side wrapper is made for it.
    /// </summary>
    [Register("org/quanelio/ararat/core/CrosswordState", DoNotGenerateAcw = true)]
    public class CrosswordState : Object, IParcelable {
        /// <summary>
        /// Reads the Java static CREATOR field anew on every get; TransferLocalRef hands the
        /// returned local reference to the wrapper, which then owns and releases it.
        /// </summary>
        [Register ("CREATOR")]
        public static Android.OS.IParcelableCreator Creator {
            get {
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for the bound Java class, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
        /// javaReference or only borrows it.
        /// </summary>
        protected CrosswordState(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Creates a new Java object by passing other to the Java constructor with the matching
        /// signature; a null other is passed as a null Java reference.
        /// </summary>
        [Register (".ctor", "(Lorg/quanelio/ararat/core/CrosswordState;)V", "")]
        public unsafe CrosswordState (Org.Quanelio.Ararat.Core.CrosswordState other) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The handle can already be set when the Java side is constructing this peer, and in
            // that case no second Java object must be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One argument slot on the stack, matching the single object parameter in the
                // signature.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : ((Java.Lang.Object) other).Handle);
                // StartCreateInstance uses GetType(), so a managed subclass gets its own Java
                // type; the handle is set before FinishCreateInstance runs the Java constructor,
                // so callbacks made during construction can find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/quanelio/ararat/core/CrosswordState;)V", GetType (), __args);
                SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/quanelio/ararat/core/CrosswordState;)V", this, __args);
            } finally {
                // Keeps other reachable until the JNI call has finished, so its Java reference is
                // not released while its raw handle is still in use.
                GC.KeepAlive (other);
            }
        }

        /// <summary>
        /// Cached once and reused, which also keeps the delegate rooted while native code holds a
        /// pointer to it.
        /// </summary>
        static Delegate cb_hasSelection;

        /// <summary>
        /// Named in the Register attribute of HasSelection; the runtime calls it when it binds
        /// native methods for a managed subclass.
        /// </summary>
        static Delegate GetHasSelectionHandler ()
        {
            if (cb_hasSelection == null)
                cb_hasSelection = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSelection);

            return cb_hasSelection;
        }

        /// <summary>
        /// Entry point from Java: DoNotTransfer borrows the caller's this reference, and reading
        /// the virtual property lets an override answer.
        /// </summary>
        static bool n_HasSelection (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).HasSelection;
        }

        /// <summary>
        /// Read-only here; no setter is bound for it.
        /// </summary>
        public virtual unsafe bool HasSelection {
            [Register ("hasSelection", "()Z", "GetHasSelectionHandler")]
            get {
                // A null argument pointer suits the empty "()Z" signature; the "name.signature"
                // key selects the Java method.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasSelection.()Z", this, null);
            }
        }

        /// <summary>
        /// Same caching pattern as cb_hasSelection, for an int-returning getter.
        /// </summary>
        static Delegate cb_getHeight;

        static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight == null)
                cb_getHeight = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);

            return cb_getHeight;
        }

        /// <summary>
        /// Java int maps to C# int with no conversion.
        /// </summary>
        static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).Height;
        }

        public virtual unsafe int Height {
            [Register ("getHeight", "()I", "GetGetHeightHandler")]
            get {
                // The managed side keeps no copy; each read calls into Java.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);
            }
        }

        static Delegate cb_isCompleted;

        static Delegate GetIsCompletedHandler ()
        {
            if (cb_isCompleted == null)
                cb_isCompleted = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCompleted);

            return cb_isCompleted;
        }

        /// <summary>
        /// Java callback for isCompleted; like n_HasSelection, it dispatches through the virtual
        /// property.
        /// </summary>
        static bool n_IsCompleted (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).IsCompleted;
        }

        public virtual unsafe bool IsCompleted {
            [Register ("isCompleted", "()Z", "GetIsCompletedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCompleted.()Z", this, null);
            }
        }

        static Delegate cb_getLastPlayed;

        static Delegate GetGetLastPlayedHandler ()
        {
            if (cb_getLastPlayed == null)
                cb_getLastPlayed = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastPlayed);

            return cb_getLastPlayed;
        }

        /// <summary>
        /// "J" in the signature is the JNI code for a 64-bit long, so the value passes through
        /// unchanged.
        /// </summary>
        static long n_GetLastPlayed (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).LastPlayed;
        }

        /// <summary>
        /// Separate delegate for the setter, since Java sees getLastPlayed and setLastPlayed as two
        /// methods.
        /// </summary>
        static Delegate cb_setLastPlayed_J;

        static Delegate GetSetLastPlayed_JHandler ()
        {
            if (cb_setLastPlayed_J == null)
                cb_setLastPlayed_J = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLastPlayed_J);

            return cb_setLastPlayed_J;
        }

        /// <summary>
        /// Java calls setLastPlayed here; assigning the virtual property runs either an override or
        /// the base setter, which forwards to Java.
        /// </summary>
        static void n_SetLastPlayed_J (IntPtr jnienv, IntPtr native__this, long lastPlayed)
        {
            Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).LastPlayed = lastPlayed;
        }

        /// <summary>
        /// The getter and the setter each carry their own Register attribute, because they bind to
        /// two separate Java methods.
        /// </summary>
        public virtual unsafe long LastPlayed {
            [Register ("getLastPlayed", "()J", "GetGetLastPlayedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getLastPlayed.()J", this, null);
            }
            [Register ("setLastPlayed", "(J)V", "GetSetLastPlayed_JHandler")]
            set {
                // A single long argument matches the "(J)V" signature.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setLastPlayed.(J)V", this, __args);
            }
        }

        static Delegate cb_getPlayTimeMillis;

        static Delegate GetGetPlayTimeMillisHandler ()
        {
            if (cb_getPlayTimeMillis == null)
                cb_getPlayTimeMillis = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPlayTimeMillis);

            return cb_getPlayTimeMillis;
        }

        /// <summary>
        /// Java callback for getPlayTimeMillis; it reads the virtual property, like
        /// n_GetLastPlayed.
        /// </summary>
        static long n_GetPlayTimeMillis (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).PlayTimeMillis;
        }

        static Delegate cb_setPlayTimeMillis_J;

        static Delegate GetSetPlayTimeMillis_JHandler ()
        {
            if (cb_setPlayTimeMillis_J == null)
                cb_setPlayTimeMillis_J = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPlayTimeMillis_J);

            return cb_setPlayTimeMillis_J;
        }

        /// <summary>
        /// Mirrors n_SetLastPlayed_J for the play-time setter.
        /// </summary>
        static void n_SetPlayTimeMillis_J (IntPtr jnienv, IntPtr native__this, long millis)
        {
            Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).PlayTimeMillis = millis;
        }

        /// <summary>
        /// Same get/set pairing as LastPlayed; both accessors go through Java on every access.
        /// </summary>
        public virtual unsafe long PlayTimeMillis {
            [Register ("getPlayTimeMillis", "()J", "GetGetPlayTimeMillisHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getPlayTimeMillis.()J", this, null);
            }
            [Register ("setPlayTimeMillis", "(J)V", "GetSetPlayTimeMillis_JHandler")]
            set {
                // Packs value as a long in the single "(J)V" argument slot.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPlayTimeMillis.(J)V", this, __args);
            }
        }

        static Delegate cb_getSelectedCell;

        static Delegate GetGetSelectedCellHandler ()
        {
            if (cb_getSelectedCell == null)
                cb_getSelectedCell = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedCell);

            return cb_getSelectedCell;
        }

        /// <summary>
        /// Java callback for getSelectedCell; the int result is returned to Java as is.
        /// </summary>
        static int n_GetSelectedCell (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SelectedCell;
        }

        /// <summary>
        /// Read-only here; SelectedDirection and SelectedNumber follow the same pattern, and
        /// SetSelection takes all three in the order direction, number, cell.
        /// </summary>
        public virtual unsafe int SelectedCell {
            [Register ("getSelectedCell", "()I", "GetGetSelectedCellHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectedCell.()I", this, null);
            }
        }

        static Delegate cb_getSelectedDirection;

        static Delegate GetGetSelectedDirectionHandler ()
        {
            if (cb_getSelectedDirection == null)
                cb_getSelectedDirection = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedDirection);

            return cb_getSelectedDirection;
        }

        static int n_GetSelectedDirection (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SelectedDirection;
        }

        /// <summary>
        /// Int getter bound to getSelectedDirection; no setter is bound for it.
        /// </summary>
        public virtual unsafe int SelectedDirection {
            [Register ("getSelectedDirection", "()I", "GetGetSelectedDirectionHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectedDirection.()I", this, null);
            }
        }

        static Delegate cb_getSelectedNumber;

        static Delegate GetGetSelectedNumberHandler ()
        {
            if (cb_getSelectedNumber == null)
                cb_getSelectedNumber = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedNumber);

            return cb_getSelectedNumber;
        }

        static int n_GetSelectedNumber (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SelectedNumber;
        }

        /// <summary>
        /// Int getter bound to getSelectedNumber; no setter is bound for it.
        /// </summary>
        public virtual unsafe int SelectedNumber {
            [Register ("getSelectedNumber", "()I", "GetGetSelectedNumberHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectedNumber.()I", this, null);
            }
        }

        static Delegate cb_getSquareCount;

        static Delegate GetGetSquareCountHandler ()
        {
            if (cb_getSquareCount == null)
                cb_getSquareCount = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSquareCount);

            return cb_getSquareCount;
        }

        static int n_GetSquareCount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SquareCount;
        }

        /// <summary>
        /// Read-only int getter; SquaresCheated, SquaresSolved, SquaresUnknown and SquaresWrong
        /// below are bound the same way.
        /// </summary>
        public virtual unsafe int SquareCount {
            [Register ("getSquareCount", "()I", "GetGetSquareCountHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSquareCount.()I", this, null);
            }
        }

        static Delegate cb_getSquaresCheated;

        static Delegate GetGetSquaresCheatedHandler ()
        {
            if (cb_getSquaresCheated == null)
                cb_getSquaresCheated = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSquaresCheated);

            return cb_getSquaresCheated;
        }

        static int n_GetSquaresCheated (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SquaresCheated;
        }

        /// <summary>
        /// Each read calls getSquaresCheated in Java.
        /// </summary>
        public virtual unsafe int SquaresCheated {
            [Register ("getSquaresCheated", "()I", "GetGetSquaresCheatedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSquaresCheated.()I", this, null);
            }
        }

        static Delegate cb_getSquaresSolved;

        static Delegate GetGetSquaresSolvedHandler ()
        {
            if (cb_getSquaresSolved == null)
                cb_getSquaresSolved = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSquaresSolved);

            return cb_getSquaresSolved;
        }

        static int n_GetSquaresSolved (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SquaresSolved;
        }

        /// <summary>
        /// Each read calls getSquaresSolved in Java.
        /// </summary>
        public virtual unsafe int SquaresSolved {
            [Register ("getSquaresSolved", "()I", "GetGetSquaresSolvedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSquaresSolved.()I", this, null);
            }
        }

        static Delegate cb_getSquaresUnknown;

        static Delegate GetGetSquaresUnknownHandler ()
        {
            if (cb_getSquaresUnknown == null)
                cb_getSquaresUnknown = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSquaresUnknown);

            return cb_getSquaresUnknown;
        }

        static int n_GetSquaresUnknown (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SquaresUnknown;
        }

        /// <summary>
        /// Each read calls getSquaresUnknown in Java.
        /// </summary>
        public virtual unsafe int SquaresUnknown {
            [Register ("getSquaresUnknown", "()I", "GetGetSquaresUnknownHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSquaresUnknown.()I", this, null);
            }
        }

        static Delegate cb_getSquaresWrong;

        static Delegate GetGetSquaresWrongHandler ()
        {
            if (cb_getSquaresWrong == null)
                cb_getSquaresWrong = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSquaresWrong);

            return cb_getSquaresWrong;
        }

        static int n_GetSquaresWrong (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SquaresWrong;
        }

        /// <summary>
        /// Each read calls getSquaresWrong in Java.
        /// </summary>
        public virtual unsafe int SquaresWrong {
            [Register ("getSquaresWrong", "()I", "GetGetSquaresWrongHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getSquaresWrong.()I", this, null);
            }
        }

        static Delegate cb_getWidth;

        static Delegate GetGetWidthHandler ()
        {
            if (cb_getWidth == null)
                cb_getWidth = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);

            return cb_getWidth;
        }

        static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).Width;
        }

        /// <summary>
        /// Read-only int getter bound to getWidth, paired with Height.
        /// </summary>
        public virtual unsafe int Width {
            [Register ("getWidth", "()I", "GetGetWidthHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
            }
        }

        /// <summary>
        /// The _II suffix tells this delegate apart by the two int parameters of charAt.
        /// </summary>
        static Delegate cb_charAt_II;

        static Delegate GetCharAt_IIHandler ()
        {
            if (cb_charAt_II == null)
                cb_charAt_II = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CharAt_II);

            return cb_charAt_II;
        }

        /// <summary>
        /// Turns the managed string result into a new Java string reference and returns it to Java.
        /// </summary>
        static IntPtr n_CharAt_II (IntPtr jnienv, IntPtr native__this, int row, int column)
        {
            return Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).CharAt (row, column));
        }

        /// <summary>
        /// Takes row before column, while IsFlagSet and SetFlagAt take the flag first.
        /// </summary>
        [Register ("charAt", "(II)Ljava/lang/String;", "GetCharAt_IIHandler")]
        public virtual unsafe string CharAt (int row, int column)
        {
            const string __id = "charAt.(II)Ljava/lang/String;";

            // Two int slots, in the order of the "(II)" signature.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
            __args [0] = new Java.Interop.JniArgumentValue (row);
            __args [1] = new Java.Interop.JniArgumentValue (column);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef converts the returned Java string and then frees its local
            // reference, so repeated calls do not pile up references.
            return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_describeContents;

        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);

            return cb_describeContents;
        }

        /// <summary>
        /// Java callback for the Parcelable describeContents method; it returns whatever the
        /// virtual method returns.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).DescribeContents ();
        }

        /// <summary>
        /// Part of the IParcelable contract; it forwards to Java with no arguments.
        /// </summary>
        [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";

            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate cb_isFlagSet_III;

        static Delegate GetIsFlagSet_IIIHandler ()
        {
            if (cb_isFlagSet_III == null)
                cb_isFlagSet_III = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_Z) n_IsFlagSet_III);

            return cb_isFlagSet_III;
        }

        /// <summary>
        /// Argument order is flag, row, column, and it is passed to the virtual method in that same
        /// order.
        /// </summary>
        static bool n_IsFlagSet_III (IntPtr jnienv, IntPtr native__this, int flag, int row, int column)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).IsFlagSet (flag, row, column);
        }

        [Register ("isFlagSet", "(III)Z", "GetIsFlagSet_IIIHandler")]
        public virtual unsafe bool IsFlagSet (int flag, int row, int column)
        {
            const string __id = "isFlagSet.(III)Z";

            // Three int slots matching "(III)Z"; flag comes first.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue (flag);
            __args [1] = new Java.Interop.JniArgumentValue (row);
            __args [2] = new Java.Interop.JniArgumentValue (column);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        static Delegate cb_setCharAt_IILjava_lang_String_;

        static Delegate GetSetCharAt_IILjava_lang_String_Handler ()
        {
            if (cb_setCharAt_IILjava_lang_String_ == null)
                cb_setCharAt_IILjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SetCharAt_IILjava_lang_String_);

            return cb_setCharAt_IILjava_lang_String_;
        }

        /// <summary>
        /// The _IILjava_lang_String_ suffix encodes the two ints and the string argument, which
        /// tells this overload apart.
        /// </summary>
        static void n_SetCharAt_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int row, int column, IntPtr native_ch)
        {
            var __this = Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer is used because the Java caller owns native_ch, so it is read but not
            // released here.
            string ch = Android.Runtime.JNIEnv.GetString (native_ch, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SetCharAt (row, column, ch);
        }

        [Register ("setCharAt", "(IILjava/lang/String;)V", "GetSetCharAt_IILjava_lang_String_Handler")]
        public virtual unsafe void SetCharAt (int row, int column, string ch)
        {
            const string __id = "setCharAt.(IILjava/lang/String;)V";

            // Creates a local Java string reference that this method owns and must release.
            IntPtr native_ch = Android.Runtime.JNIEnv.NewString (ch);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
                __args [0] = new Java.Interop.JniArgumentValue (row);
                __args [1] = new Java.Interop.JniArgumentValue (column);
                __args [2] = new Java.Interop.JniArgumentValue (native_ch);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deleting the reference in finally frees it even when the Java call throws, which
                // keeps the JNI local reference table from filling up.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_ch);
            }
        }

        static Delegate cb_setFlagAt_IIIZ;

        static Delegate GetSetFlagAt_IIIZHandler ()
        {
            if (cb_setFlagAt_IIIZ == null)
                cb_setFlagAt_IIIZ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIZ_V) n_SetFlagAt_IIIZ);

            return cb_setFlagAt_IIIZ;
        }

        /// <summary>
        /// Java callback for setFlagAt; the Java boolean arrives as a C# bool and is passed through
        /// in the same order.
        /// </summary>
        static void n_SetFlagAt_IIIZ (IntPtr jnienv, IntPtr native__this, int flag, int row, int column, bool set)
        {
            Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SetFlagAt (flag, row, column, set);
        }

        [Register ("setFlagAt", "(IIIZ)V", "GetSetFlagAt_IIIZHandler")]
        public virtual unsafe void SetFlagAt (int flag, int row, int column, bool set)
        {
            const string __id = "setFlagAt.(IIIZ)V";

            // Four slots in "(IIIZ)V" order: flag, row, column, then the bool set.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
            __args [0] = new Java.Interop.JniArgumentValue (flag);
            __args [1] = new Java.Interop.JniArgumentValue (row);
            __args [2] = new Java.Interop.JniArgumentValue (column);
            __args [3] = new Java.Interop.JniArgumentValue (set);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setSelection_III;

        static Delegate GetSetSelection_IIIHandler ()
        {
            if (cb_setSelection_III == null)
                cb_setSelection_III = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetSelection_III);

            return cb_setSelection_III;
        }

        /// <summary>
        /// Java callback for setSelection; it keeps the order direction, number, cell.
        /// </summary>
        static void n_SetSelection_III (IntPtr jnienv, IntPtr native__this, int direction, int number, int cell)
        {
            Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSelection (direction, number, cell);
        }

        [Register ("setSelection", "(III)V", "GetSetSelection_IIIHandler")]
        public virtual unsafe void SetSelection (int direction, int number, int cell)
        {
            const string __id = "setSelection.(III)V";

            // Three int slots in "(III)V" order: direction, number, cell.
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
            __args [0] = new Java.Interop.JniArgumentValue (direction);
            __args [1] = new Java.Interop.JniArgumentValue (number);
            __args [2] = new Java.Interop.JniArgumentValue (cell);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);

            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java callback for Parcelable.writeToParcel: it borrows both references and wraps the int
        /// flags as the managed enum.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var __this = Java.Lang.Object.GetObject<Org.Quanelio.Ararat.Core.CrosswordState>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var dest = Java.Lang.Object.GetObject<Android.OS.Parcel>(native_dest, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The plain cast keeps every bit, including values the enum does not name.
            var flags = (Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel (dest, flags);
        }

        /// <summary>
        /// Part of the IParcelable contract; the enum is passed back to Java as its int value.
        /// </summary>
        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (Android.OS.Parcel dest, [Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // A null dest is passed as a null Java reference, and the Java method decides how
                // to handle it.
                __args [0] = new Java.Interop.JniArgumentValue ((dest == null) ? IntPtr.Zero : ((Java.Lang.Object) dest).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps dest alive until the Java call returns, so its handle stays valid during
                // the call.
                GC.KeepAlive (dest);
            }
        }

        /// <summary>
        /// Shared by every member of this class; it is built once from the Java class name and the
        /// managed type and backs each property, method and callback above.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("org/quanelio/ararat/core/CrosswordState", typeof (Org.Quanelio.Ararat.Core.CrosswordState));
    }
}
