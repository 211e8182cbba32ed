/*
 * Exposes the Java crossword model to C# through JNI. The outer Crossword type and its nested
 * Builder, Cell and Word types each keep a static JniPeerMembers table, and every property or
 * method looks up its Java member in that table by a name-plus-signature string and calls it.
 * Calls run both ways: C# callers reach Java through the public members, and Java reaches C#
 * overrides through the static n_ callbacks, whose delegates the Get...Handler methods named in
 * each Register attribute create on first use. Values are converted on every crossing, and local
 * references are freed either by TransferLocalRef ownership or by DeleteLocalRef in a finally
 * block. Crossword and Cell can only wrap Java objects that already exist, while Builder and Word
 * can also be created from C#; a Crossword is obtained by calling Builder setters and then Build.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.Core
{
	/// <summary>
	/// Managed wrapper of the Java class org/quanelio/ararat/core/Crossword. Every member forwards
	/// to Java through JNI, and no puzzle data is stored on the managed side. DoNotGenerateAcw is
	/// set because the Java class already exists, so no Java wrapper class is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/quanelio/ararat/core/Crossword", DoNotGenerateAcw=true)]
	public class Crossword : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// JNI class reference for org/quanelio/ararat/core/Crossword, taken from the shared
		/// peer-members table rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			// Reads through _members, so it depends on the static _members initializer below
			// having run, which C# guarantees before any static member of the class is used.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// One member table for the Java class. Every __id string in this class is resolved against
		/// it as member name plus JNI signature; for example "getWidth.()I" names a no-argument
		/// getWidth returning int. Lookups are cached by that string, so a misspelled __id fails
		/// only when that member is first called, not when the type loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/core/Crossword", typeof (global::Org.Quanelio.Ararat.Core.Crossword));

		/// <summary>
		/// Hands the same table to the Java.Lang.Object base, so calls the base class makes on this
		/// instance resolve members on the Crossword class rather than on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle given to the base class. It is the same handle as class_ref because
		/// both read _members.JniPeerType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. Together they let the base class tell whether
		/// the running object is exactly this wrapper or a C# subclass of it, which affects how the
		/// Invoke calls below dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is protected, so C# code never creates a Java Crossword
		/// directly. The runtime uses it to wrap a Java instance it already holds, for example the
		/// result of Builder.Build. transfer says whether the wrapper takes over javaReference
		/// (TransferLocalRef) or must leave it to its owner (DoNotTransfer).
		/// </summary>
		protected Crossword (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getAlphabet. It stays null until
		/// GetGetAlphabetHandler is first asked for it and is then reused for every later request.
		/// </summary>
		static Delegate cb_getAlphabet;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Alphabet, so the runtime finds
		/// it by that name when Java's getAlphabet must reach a C# override. Nothing in C# calls it
		/// directly. The null check makes delegate creation lazy.
		/// </summary>
		static Delegate GetGetAlphabetHandler ()
		{
			if (cb_getAlphabet == null)
				cb_getAlphabet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlphabet);
			return cb_getAlphabet;
		}

		/// <summary>
		/// Entry point Java calls. jnienv and native__this arrive as raw handles; GetObject finds
		/// or builds the C# wrapper without taking over the caller's reference, and the C# Alphabet
		/// result is turned into a new local java.util.Set reference that Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_GetAlphabet (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Java.Lang.Character>.ToLocalJniHandle (__this.Alphabet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java static field ALPHABET_ENGLISH on every access rather than once, so each
		/// read returns a new wrapper around whatever the field holds at that moment. The result is
		/// the non-generic ICollection, so its elements come out typed as object, unlike Alphabet.
		/// </summary>
		[global::Android.Runtime.Register ("ALPHABET_ENGLISH")]
		public static global::System.Collections.ICollection AlphabetEnglish {
			get {
				const string __id = "ALPHABET_ENGLISH.Ljava/util/Set;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the JavaSet wrapper the owner of the field's local
				// reference, so no DeleteLocalRef is needed here.
				return global::Android.Runtime.JavaSet.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java getAlphabet and wraps the returned java.util.Set as an ICollection of Java
		/// Character objects. The JavaSet result keeps the Java handle, so reads go to the Java set
		/// rather than to a C# copy. It is written through Builder.SetAlphabet.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character> Alphabet {
			[Register ("getAlphabet", "()Ljava/util/Set;", "GetGetAlphabetHandler")]
			get {
				const string __id = "getAlphabet.()Ljava/util/Set;";
			
				// A null argument pointer matches the empty parameter list in "()Ljava/util/Set;".
				// The returned JniObjectReference is a local reference that the next line hands
				// over to the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::Java.Lang.Character>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each bound Java method has its own static delegate field like this one, so the delegate
		/// is created once per type, not once per instance.
		/// </summary>
		static Delegate cb_getAuthor;
#pragma warning disable 0169
		static Delegate GetGetAuthorHandler ()
		{
			if (cb_getAuthor == null)
				cb_getAuthor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthor);
			return cb_getAuthor;
		}

		/// <summary>
		/// JNIEnv.NewString copies the C# string into a new Java string local reference. Java, as
		/// the caller of this native callback, receives it as the return value, so nothing here
		/// deletes it.
		/// </summary>
		static IntPtr n_GetAuthor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Author);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only view of Java getAuthor. The shown way to set it is Builder.SetAuthor before
		/// Build.
		/// </summary>
		public virtual unsafe string Author {
			[Register ("getAuthor", "()Ljava/lang/String;", "GetGetAuthorHandler")]
			get {
				const string __id = "getAuthor.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef converts the Java string to a C# string and
				// frees the local reference in the same step, so reading Author many times does
				// not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBiggestScanwordText;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers, but the delegate type _JniMarshal_PP_Z declares
		/// a boolean return, so it must match the ()Z signature in the Register attribute.
		/// </summary>
		static Delegate GetGetBiggestScanwordTextHandler ()
		{
			if (cb_getBiggestScanwordText == null)
				cb_getBiggestScanwordText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetBiggestScanwordText);
			return cb_getBiggestScanwordText;
		}

		/// <summary>
		/// Boolean results need no handle conversion: the C# bool goes back to Java directly as a
		/// jboolean.
		/// </summary>
		static bool n_GetBiggestScanwordText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BiggestScanwordText;
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()Z signature makes getBiggestScanwordText return a Java boolean, so the getter uses
		/// InvokeVirtualBooleanMethod and the property is bool. Its value is written through
		/// Builder.SetBiggestScanwordText.
		/// </summary>
		public virtual unsafe bool BiggestScanwordText {
			[Register ("getBiggestScanwordText", "()Z", "GetGetBiggestScanwordTextHandler")]
			get {
				const string __id = "getBiggestScanwordText.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getComment;
#pragma warning disable 0169
		static Delegate GetGetCommentHandler ()
		{
			if (cb_getComment == null)
				cb_getComment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComment);
			return cb_getComment;
		}

		/// <summary>
		/// Returns the C# Comment value to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetComment (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Comment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over Java getComment, written through Builder.SetComment. Each read
		/// makes one JNI call and builds a new C# string.
		/// </summary>
		public virtual unsafe string Comment {
			[Register ("getComment", "()Ljava/lang/String;", "GetGetCommentHandler")]
			get {
				const string __id = "getComment.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCopyright;
#pragma warning disable 0169
		static Delegate GetGetCopyrightHandler ()
		{
			if (cb_getCopyright == null)
				cb_getCopyright = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyright);
			return cb_getCopyright;
		}

		/// <summary>
		/// Callback path for getCopyright; like the other string getters, it converts the C# result
		/// back with NewString.
		/// </summary>
		static IntPtr n_GetCopyright (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Copyright);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over Java getCopyright, written through Builder.SetCopyright.
		/// </summary>
		public virtual unsafe string Copyright {
			[Register ("getCopyright", "()Ljava/lang/String;", "GetGetCopyrightHandler")]
			get {
				const string __id = "getCopyright.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// The long is returned to Java unchanged, since C# long and JNI J are both 64-bit.
		/// </summary>
		static long n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Date;
		}
#pragma warning restore 0169

		/// <summary>
		/// The J in "()J" is JNI's 64-bit long, matching C# long, so InvokeVirtualInt64Method
		/// returns the value without narrowing. It pairs with Builder.SetDate, which also takes a
		/// long.
		/// </summary>
		public virtual unsafe long Date {
			[Register ("getDate", "()J", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Callback path for getDescription, returning the C# value as a new Java string.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over Java getDescription. The matching Builder setter is
		/// SetDescription, whose parameter is named desc.
		/// </summary>
		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// The int is returned to Java unchanged; no handle is involved.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java getFlags as is. It is a plain int here, not a C# enum, and is
		/// written through Builder.SetFlags.
		/// </summary>
		public virtual unsafe int Flags {
			[Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				const string __id = "getFlags.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getHash;
#pragma warning disable 0169
		static Delegate GetGetHashHandler ()
		{
			if (cb_getHash == null)
				cb_getHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHash);
			return cb_getHash;
		}

		/// <summary>
		/// Callback path for getHash, returning the C# value as a new Java string.
		/// </summary>
		static IntPtr n_GetHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Hash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string from Java getHash; no Builder setter for it appears in this class.
		/// </summary>
		public virtual unsafe string Hash {
			[Register ("getHash", "()Ljava/lang/String;", "GetGetHashHandler")]
			get {
				const string __id = "getHash.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Callback path for getHeight; the int goes back to Java by value.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getHeight, written through Builder.SetHeight.
		/// </summary>
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getOrderWordsResults;
#pragma warning disable 0169
		static Delegate GetGetOrderWordsResultsHandler ()
		{
			if (cb_getOrderWordsResults == null)
				cb_getOrderWordsResults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderWordsResults);
			return cb_getOrderWordsResults;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the C# list into a java.util.List local reference for
		/// Java; a list not already backed by Java has its items copied into a new Java list.
		/// </summary>
		static IntPtr n_GetOrderWordsResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.ToLocalJniHandle (__this.OrderWordsResults);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps Java getOrderWordsResults as an IList of Word. The JavaList keeps the Java handle,
		/// so changes made through it reach the Java list object that getOrderWordsResults
		/// returned, not a C# copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Word> OrderWordsResults {
			[Register ("getOrderWordsResults", "()Ljava/util/List;", "GetGetOrderWordsResultsHandler")]
			get {
				const string __id = "getOrderWordsResults.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSquareCount;
#pragma warning disable 0169
		static Delegate GetGetSquareCountHandler ()
		{
			if (cb_getSquareCount == null)
				cb_getSquareCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSquareCount);
			return cb_getSquareCount;
		}

		/// <summary>
		/// Callback path for getSquareCount; the int goes back to Java by value.
		/// </summary>
		static int n_GetSquareCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SquareCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getSquareCount. Its value comes from Java on each read and is
		/// not worked out here from Width or Height.
		/// </summary>
		public virtual unsafe int SquareCount {
			[Register ("getSquareCount", "()I", "GetGetSquareCountHandler")]
			get {
				const string __id = "getSquareCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Callback path for getTitle on Crossword; Cell has its own separate getTitle callback and
		/// delegate field.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string from Java getTitle, written through Builder.SetTitle.
		/// </summary>
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Java object behind the returned
		/// CrosswordType wrapper.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the crossword's CrosswordType from the view namespace. GetObject with
		/// TransferLocalRef finds or creates the C# wrapper and takes over the local reference. It
		/// is written through Builder.SetType.
		/// </summary>
		public virtual unsafe global::Org.Quanelio.Ararat.View.CrosswordType Type {
			[Register ("getType", "()Lorg/quanelio/ararat/view/CrosswordType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lorg/quanelio/ararat/view/CrosswordType;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Callback path for getWidth; the int goes back to Java by value.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java getWidth, written through Builder.SetWidth.
		/// </summary>
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getWordsAcross;
#pragma warning disable 0169
		static Delegate GetGetWordsAcrossHandler ()
		{
			if (cb_getWordsAcross == null)
				cb_getWordsAcross = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWordsAcross);
			return cb_getWordsAcross;
		}

		/// <summary>
		/// Converts the C# WordsAcross list back into a Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetWordsAcross (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.ToLocalJniHandle (__this.WordsAcross);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps Java getWordsAcross as an IList of Word backed by the returned Java list.
		/// WordsDown and WordsNone follow the same pattern with their own Java getters.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Word> WordsAcross {
			[Register ("getWordsAcross", "()Ljava/util/List;", "GetGetWordsAcrossHandler")]
			get {
				const string __id = "getWordsAcross.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWordsDown;
#pragma warning disable 0169
		static Delegate GetGetWordsDownHandler ()
		{
			if (cb_getWordsDown == null)
				cb_getWordsDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWordsDown);
			return cb_getWordsDown;
		}

		/// <summary>
		/// Converts the C# WordsDown list back into a Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetWordsDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.ToLocalJniHandle (__this.WordsDown);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps Java getWordsDown as an IList of Word backed by the returned Java list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Word> WordsDown {
			[Register ("getWordsDown", "()Ljava/util/List;", "GetGetWordsDownHandler")]
			get {
				const string __id = "getWordsDown.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWordsNone;
#pragma warning disable 0169
		static Delegate GetGetWordsNoneHandler ()
		{
			if (cb_getWordsNone == null)
				cb_getWordsNone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWordsNone);
			return cb_getWordsNone;
		}

		/// <summary>
		/// Converts the C# WordsNone list back into a Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetWordsNone (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.ToLocalJniHandle (__this.WordsNone);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps Java getWordsNone as an IList of Word backed by the returned Java list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Word> WordsNone {
			[Register ("getWordsNone", "()Ljava/util/List;", "GetGetWordsNoneHandler")]
			get {
				const string __id = "getWordsNone.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a C# override of DescribeContents; the int result goes back by value.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of IParcelable; the returned int comes from Java describeContents unchanged.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Static two-argument comparison done entirely in Java. Because its parameters are typed
		/// Crossword, C# overload resolution picks it over object.Equals(object, object) when both
		/// arguments are statically Crossword. A null argument is sent as IntPtr.Zero, which Java
		/// receives as null.
		/// </summary>
		[Register ("equals", "(Lorg/quanelio/ararat/core/Crossword;Lorg/quanelio/ararat/core/Crossword;)Z", "")]
		public static unsafe bool Equals (global::Org.Quanelio.Ararat.Core.Crossword one, global::Org.Quanelio.Ararat.Core.Crossword two)
		{
			const string __id = "equals.(Lorg/quanelio/ararat/core/Crossword;Lorg/quanelio/ararat/core/Crossword;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((one == null) ? IntPtr.Zero : ((global::Java.Lang.Object) one).Handle);
				__args [1] = new JniArgumentValue ((two == null) ? IntPtr.Zero : ((global::Java.Lang.Object) two).Handle);
				// StaticMethods needs no instance, so only the argument array is passed.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// KeepAlive holds both wrappers until the call has returned. Without it the GC
				// could finalize a wrapper right after its Handle was read and free the Java
				// reference the call is still using.
				GC.KeepAlive (one);
				GC.KeepAlive (two);
			}
		}

		static Delegate cb_findWord_II;
#pragma warning disable 0169
		static Delegate GetFindWord_IIHandler ()
		{
			if (cb_findWord_II == null)
				cb_findWord_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_FindWord_II);
			return cb_findWord_II;
		}

		/// <summary>
		/// Java passes direction and number as plain ints; the found Word is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_FindWord_II (IntPtr jnienv, IntPtr native__this, int direction, int number)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindWord (direction, number));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up a word by direction and number in Java. The (II) signature tells this overload
		/// apart from the row-and-column one below, and each overload has its own delegate field,
		/// cb_findWord_II and cb_findWord_III.
		/// </summary>
		[Register ("findWord", "(II)Lorg/quanelio/ararat/core/Crossword$Word;", "GetFindWord_IIHandler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word FindWord (int direction, int number)
		{
			const string __id = "findWord.(II)Lorg/quanelio/ararat/core/Crossword$Word;";
			// The finally is empty because int arguments hold no references to free or keep alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (direction);
				__args [1] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_findWord_III;
#pragma warning disable 0169
		static Delegate GetFindWord_IIIHandler ()
		{
			if (cb_findWord_III == null)
				cb_findWord_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_FindWord_III);
			return cb_findWord_III;
		}

		/// <summary>
		/// Three-int callback; the ints arrive in the order direction, row, column and are passed
		/// on in that order.
		/// </summary>
		static IntPtr n_FindWord_III (IntPtr jnienv, IntPtr native__this, int direction, int row, int column)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindWord (direction, row, column));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up a word by direction and a cell position. Argument order is direction, row,
		/// column, matching the (III) signature: FindWord(d, 2, 5) asks Java about row 2, column 5,
		/// while FindWord(d, 5, 2) asks about row 5, column 2.
		/// </summary>
		[Register ("findWord", "(III)Lorg/quanelio/ararat/core/Crossword$Word;", "GetFindWord_IIIHandler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word FindWord (int direction, int row, int column)
		{
			const string __id = "findWord.(III)Lorg/quanelio/ararat/core/Crossword$Word;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (direction);
				__args [1] = new JniArgumentValue (row);
				__args [2] = new JniArgumentValue (column);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_generateSequence;
#pragma warning disable 0169
		static Delegate GetGenerateSequenceHandler ()
		{
			if (cb_generateSequence == null)
				cb_generateSequence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GenerateSequence);
			return cb_generateSequence;
		}

		/// <summary>
		/// Void callback: the C# override runs and nothing is returned to Java.
		/// </summary>
		static void n_GenerateSequence (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GenerateSequence ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Void Java call with no arguments and no result. Whatever generateSequence changes stays
		/// on the Java object and can be seen only through later calls on this instance.
		/// </summary>
		[Register ("generateSequence", "()V", "GetGenerateSequenceHandler")]
		public virtual unsafe void GenerateSequence ()
		{
			const string __id = "generateSequence.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getCellMap;
#pragma warning disable 0169
		static Delegate GetGetCellMapHandler ()
		{
			if (cb_getCellMap == null)
				cb_getCellMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellMap);
			return cb_getCellMap;
		}

		/// <summary>
		/// NewArray builds a new Java array from the C# jagged array returned by GetCellMap, for
		/// Java to receive.
		/// </summary>
		static IntPtr n_GetCellMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCellMap ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java Cell[][] as a C# jagged array. GetArray is given element type Cell[],
		/// so each inner Java array becomes its own Cell array: a Java array holding 3 inner arrays
		/// of 4 cells gives result.Length 3 and result[0].Length 4.
		/// </summary>
		[Register ("getCellMap", "()[[Lorg/quanelio/ararat/core/Crossword$Cell;", "GetGetCellMapHandler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell[][] GetCellMap ()
		{
			const string __id = "getCellMap.()[[Lorg/quanelio/ararat/core/Crossword$Cell;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is a C# array copy: replacing an element of it does not change the Java
			// array, although each Cell wrapper still refers to the same Java Cell object.
			return (global::Org.Quanelio.Ararat.Core.Crossword.Cell[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.Core.Crossword.Cell[]));
		}

		static Delegate cb_newState;
#pragma warning disable 0169
		static Delegate GetNewStateHandler ()
		{
			if (cb_newState == null)
				cb_newState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewState);
			return cb_newState;
		}

		/// <summary>
		/// Returns the new CrosswordState to Java as a local reference.
		/// </summary>
		static IntPtr n_NewState (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for a new CrosswordState. UpdateStateStatistics takes an object of the same
		/// type.
		/// </summary>
		[Register ("newState", "()Lorg/quanelio/ararat/core/CrosswordState;", "GetNewStateHandler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.CrosswordState NewState ()
		{
			const string __id = "newState.()Lorg/quanelio/ararat/core/CrosswordState;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.CrosswordState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_nextWord_Lorg_quanelio_ararat_core_Crossword_Word_;
#pragma warning disable 0169
		static Delegate GetNextWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_nextWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_nextWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextWord_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_nextWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Both the Crossword and the Word argument are wrapped with DoNotTransfer, because these
		/// references belong to the calling Java frame and are freed when it returns.
		/// </summary>
		static IntPtr n_NextWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextWord (word));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java picks the word to return for the given one. A null word is sent as IntPtr.Zero, and
		/// Java decides what that means.
		/// </summary>
		[Register ("nextWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;", "GetNextWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word NextWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			const string __id = "nextWord.(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the word wrapper alive until Java has finished using its handle.
				GC.KeepAlive (word);
			}
		}

		static Delegate cb_nextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_;
#pragma warning disable 0169
		static Delegate GetNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_nextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_nextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_nextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Same shape as the NextWord callback, but it calls the C# NextWordCloser override.
		/// </summary>
		static IntPtr n_NextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextWordCloser (word));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshaling as NextWord but calls Java nextWordCloser. The result is a Word wrapper
		/// for whatever object Java returns.
		/// </summary>
		[Register ("nextWordCloser", "(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;", "GetNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word NextWordCloser (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			const string __id = "nextWordCloser.(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (word);
			}
		}

		static Delegate cb_previousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_;
#pragma warning disable 0169
		static Delegate GetPreviousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_previousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_previousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PreviousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_previousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Callback for previousWordCloser; the Word argument is wrapped without taking over the
		/// caller's reference.
		/// </summary>
		static IntPtr n_PreviousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousWordCloser (word));
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirror of NextWordCloser that calls Java previousWordCloser, with the same null handling
		/// and KeepAlive.
		/// </summary>
		[Register ("previousWordCloser", "(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;", "GetPreviousWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word PreviousWordCloser (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			const string __id = "previousWordCloser.(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (word);
			}
		}

		static Delegate cb_shortestWord;
#pragma warning disable 0169
		static Delegate GetShortestWordHandler ()
		{
			if (cb_shortestWord == null)
				cb_shortestWord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ShortestWord);
			return cb_shortestWord;
		}

		/// <summary>
		/// Returns the C# ShortestWord result to Java as a local reference.
		/// </summary>
		static IntPtr n_ShortestWord (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShortestWord ());
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument Java call returning a Word, wrapped with TransferLocalRef.
		/// </summary>
		[Register ("shortestWord", "()Lorg/quanelio/ararat/core/Crossword$Word;", "GetShortestWordHandler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word ShortestWord ()
		{
			const string __id = "shortestWord.()Lorg/quanelio/ararat/core/Crossword$Word;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_updateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_;
#pragma warning disable 0169
		static Delegate GetUpdateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_Handler ()
		{
			if (cb_updateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_ == null)
				cb_updateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_);
			return cb_updateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_;
		}

		/// <summary>
		/// Wraps the incoming CrosswordState handle without taking it over, then calls the C#
		/// override.
		/// </summary>
		static void n_UpdateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.CrosswordState state = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.CrosswordState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStateStatistics (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the state's handle into Java and returns nothing. A null state is sent as
		/// IntPtr.Zero, and KeepAlive holds the wrapper until the call ends.
		/// </summary>
		[Register ("updateStateStatistics", "(Lorg/quanelio/ararat/core/CrosswordState;)V", "GetUpdateStateStatistics_Lorg_quanelio_ararat_core_CrosswordState_Handler")]
		public virtual unsafe void UpdateStateStatistics (global::Org.Quanelio.Ararat.Core.CrosswordState state)
		{
			const string __id = "updateStateStatistics.(Lorg/quanelio/ararat/core/CrosswordState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (state);
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes flags as a raw int, which is cast to ParcelableWriteFlags without any check;
		/// for example 1 becomes ParcelableWriteFlags.ReturnValue, and unknown bits are kept as
		/// they are.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Org.Quanelio.Ararat.Core.Crossword __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements IParcelable by letting Java write this crossword into dest. The (int) cast
		/// undoes the callback's cast, so the same flag bits reach Java.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Reads the Java CREATOR field on each access. Android uses this creator to rebuild a
		/// Crossword from a Parcel written by WriteToParcel.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Wrapper for Java Crossword$Builder. Unlike Crossword it has public constructors, so C#
		/// code can start a build here, chain the setters that return Builder, and finish with
		/// Build to get a Crossword.
		/// </summary>
		[global::Android.Runtime.Register ("org/quanelio/ararat/core/Crossword$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder's own class handle, read from its own _members, not from the outer Crossword
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Separate member table for Crossword$Builder. The $ is JNI's separator for a nested
			/// class, and every __id inside Builder resolves against this table, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/core/Crossword$Builder", typeof (global::Org.Quanelio.Ararat.Core.Crossword.Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap Java Builder objects it receives, for example each
			/// Builder returned by a setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java Builder. The base call starts with no handle; if Handle is
			/// already set when the body runs, the object is being activated for an existing Java
			/// instance and must not create a second one.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				const string __id = "()V";
				try {
					// StartCreateInstance is given the runtime type, so a C# subclass of Builder
					// gets an object of its own Java class. SetHandle attaches that object to this
					// wrapper before FinishCreateInstance runs the Java ()V constructor on it.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Starts a Java Builder from an existing crossword; what is taken from it is decided
			/// in Java. A null crossword is sent as IntPtr.Zero.
			/// </summary>
			[Register (".ctor", "(Lorg/quanelio/ararat/core/Crossword;)V", "")]
			public unsafe Builder (global::Org.Quanelio.Ararat.Core.Crossword crossword) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				const string __id = "(Lorg/quanelio/ararat/core/Crossword;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((crossword == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crossword).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Both creation calls get the same argument array because either of them may
					// be the one that runs the Java constructor.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the crossword wrapper alive until the Java constructor has finished
					// with its handle.
					GC.KeepAlive (crossword);
				}
			}

			static Delegate cb_addWord_Lorg_quanelio_ararat_core_Crossword_Word_;
#pragma warning disable 0169
			static Delegate GetAddWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
			{
				if (cb_addWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
					cb_addWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddWord_Lorg_quanelio_ararat_core_Crossword_Word_);
				return cb_addWord_Lorg_quanelio_ararat_core_Crossword_Word_;
			}

			/// <summary>
			/// Java-side entry for addWord; the returned Builder is handed back to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_AddWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddWord (word));
			}
#pragma warning restore 0169

			/// <summary>
			/// Adds a word in Java and returns a Builder so calls can be chained. A null word is
			/// sent as IntPtr.Zero.
			/// </summary>
			[Register ("addWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetAddWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder AddWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
			{
				const string __id = "addWord.(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (word);
				}
			}

			static Delegate cb_autoNumber;
#pragma warning disable 0169
			static Delegate GetAutoNumberHandler ()
			{
				if (cb_autoNumber == null)
					cb_autoNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AutoNumber);
				return cb_autoNumber;
			}

			static void n_AutoNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AutoNumber ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Void Java call, so it cannot be part of a setter chain; call it as its own statement
			/// on the builder.
			/// </summary>
			[Register ("autoNumber", "()V", "GetAutoNumberHandler")]
			public virtual unsafe void AutoNumber ()
			{
				const string __id = "autoNumber.()V";
			
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Returns the built Crossword to Java as a local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks Java for the finished Crossword. GetObject wraps it through Crossword's
			/// protected constructor path, which is how C# code gets Crossword instances.
			/// </summary>
			[Register ("build", "()Lorg/quanelio/ararat/core/Crossword;", "GetBuildHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword Build ()
			{
				const string __id = "build.()Lorg/quanelio/ararat/core/Crossword;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setAlphabet_Ljava_util_Set_;
#pragma warning disable 0169
			static Delegate GetSetAlphabet_Ljava_util_Set_Handler ()
			{
				if (cb_setAlphabet_Ljava_util_Set_ == null)
					cb_setAlphabet_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAlphabet_Ljava_util_Set_);
				return cb_setAlphabet_Ljava_util_Set_;
			}

			/// <summary>
			/// Java passes a java.util.Set; it is wrapped with DoNotTransfer, so the C# override
			/// sees the caller's set while the caller keeps ownership.
			/// </summary>
			static IntPtr n_SetAlphabet_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alphabet)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Java.Lang.Character> alphabet = global::Android.Runtime.JavaSet<global::Java.Lang.Character>.FromJniHandle (native_alphabet, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAlphabet (alphabet));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the alphabet in Java from any C# collection of Java Character objects and
			/// returns a Builder for chaining.
			/// </summary>
			[Register ("setAlphabet", "(Ljava/util/Set;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetAlphabet_Ljava_util_Set_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetAlphabet (global::System.Collections.Generic.ICollection<global::Java.Lang.Character> alphabet)
			{
				const string __id = "setAlphabet.(Ljava/util/Set;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				// The collection is converted to a Java Set local reference before the try, so if
				// the conversion throws there is nothing to free. After that point the reference
				// belongs to this method.
				IntPtr native_alphabet = global::Android.Runtime.JavaSet<global::Java.Lang.Character>.ToLocalJniHandle (alphabet);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_alphabet);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// DeleteLocalRef runs first because the Java call is already over; KeepAlive
					// then holds the collection until here in case it was itself backed by Java.
					JNIEnv.DeleteLocalRef (native_alphabet);
					GC.KeepAlive (alphabet);
				}
			}

			static Delegate cb_setAuthor_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAuthor_Ljava_lang_String_Handler ()
			{
				if (cb_setAuthor_Ljava_lang_String_ == null)
					cb_setAuthor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAuthor_Ljava_lang_String_);
				return cb_setAuthor_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java string argument is copied into a C# string with DoNotTransfer, leaving the
			/// caller's reference alone.
			/// </summary>
			static IntPtr n_SetAuthor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_author)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string author = JNIEnv.GetString (native_author, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAuthor (author));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the author in Java and returns a Builder for chaining; the value can be read
			/// back later through Crossword.Author.
			/// </summary>
			[Register ("setAuthor", "(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetAuthor_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetAuthor (string author)
			{
				const string __id = "setAuthor.(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				// NewString makes a Java string local reference on every call. Without the
				// DeleteLocalRef in finally, a long run of setter calls on one thread would fill
				// the local reference table.
				IntPtr native_author = JNIEnv.NewString (author);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_author);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_author);
				}
			}

			static Delegate cb_setBiggestScanwordText_Z;
#pragma warning disable 0169
			static Delegate GetSetBiggestScanwordText_ZHandler ()
			{
				if (cb_setBiggestScanwordText_Z == null)
					cb_setBiggestScanwordText_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetBiggestScanwordText_Z);
				return cb_setBiggestScanwordText_Z;
			}

			/// <summary>
			/// The bool arrives as a plain value and is passed straight to the C# override.
			/// </summary>
			static IntPtr n_SetBiggestScanwordText_Z (IntPtr jnienv, IntPtr native__this, bool val)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBiggestScanwordText (val));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the flag read back by Crossword.BiggestScanwordText. The bool is passed by
			/// value, so the empty finally has nothing to do.
			/// </summary>
			[Register ("setBiggestScanwordText", "(Z)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetBiggestScanwordText_ZHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetBiggestScanwordText (bool val)
			{
				const string __id = "setBiggestScanwordText.(Z)Lorg/quanelio/ararat/core/Crossword$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (val);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setComment_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetComment_Ljava_lang_String_Handler ()
			{
				if (cb_setComment_Ljava_lang_String_ == null)
					cb_setComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetComment_Ljava_lang_String_);
				return cb_setComment_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java string to C# before calling the override.
			/// </summary>
			static IntPtr n_SetComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comment)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string comment = JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetComment (comment));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the comment in Java, freeing the temporary Java string in finally, and returns
			/// a Builder for chaining.
			/// </summary>
			[Register ("setComment", "(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetComment_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetComment (string comment)
			{
				const string __id = "setComment.(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				IntPtr native_comment = JNIEnv.NewString (comment);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_comment);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_comment);
				}
			}

			static Delegate cb_setCopyright_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCopyright_Ljava_lang_String_Handler ()
			{
				if (cb_setCopyright_Ljava_lang_String_ == null)
					cb_setCopyright_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCopyright_Ljava_lang_String_);
				return cb_setCopyright_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java string to C# before calling the override.
			/// </summary>
			static IntPtr n_SetCopyright_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_copyright)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string copyright = JNIEnv.GetString (native_copyright, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCopyright (copyright));
			}
#pragma warning restore 0169

			[Register ("setCopyright", "(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetCopyright_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetCopyright (string copyright)
			{
				const string __id = "setCopyright.(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				IntPtr native_copyright = JNIEnv.NewString (copyright);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_copyright);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_copyright);
				}
			}

			static Delegate cb_setDate_J;
#pragma warning disable 0169
			static Delegate GetSetDate_JHandler ()
			{
				if (cb_setDate_J == null)
					cb_setDate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetDate_J);
				return cb_setDate_J;
			}

			/// <summary>
			/// The 64-bit date arrives by value and goes straight to the override.
			/// </summary>
			static IntPtr n_SetDate_J (IntPtr jnienv, IntPtr native__this, long date)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDate (date));
			}
#pragma warning restore 0169

			/// <summary>
			/// The date goes to Java as a J value; C# long to Java long loses no bits, so
			/// Crossword.Date can return the same number.
			/// </summary>
			[Register ("setDate", "(J)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetDate_JHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetDate (long date)
			{
				const string __id = "setDate.(J)Lorg/quanelio/ararat/core/Crossword$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (date);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDescription_Ljava_lang_String_Handler ()
			{
				if (cb_setDescription_Ljava_lang_String_ == null)
					cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDescription_Ljava_lang_String_);
				return cb_setDescription_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java description string to C# with DoNotTransfer.
			/// </summary>
			static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_desc)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDescription (desc));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the description in Java and returns a Builder; the temporary Java string is
			/// deleted in finally.
			/// </summary>
			[Register ("setDescription", "(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetDescription_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetDescription (string desc)
			{
				const string __id = "setDescription.(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				IntPtr native_desc = JNIEnv.NewString (desc);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_desc);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_desc);
				}
			}

			static Delegate cb_setFlags_I;
#pragma warning disable 0169
			static Delegate GetSetFlags_IHandler ()
			{
				if (cb_setFlags_I == null)
					cb_setFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFlags_I);
				return cb_setFlags_I;
			}

			/// <summary>
			/// The delegate type ends in _V because setFlags returns nothing, unlike the other
			/// Builder setter callbacks, which return a reference.
			/// </summary>
			static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetFlags (flags);
			}
#pragma warning restore 0169

			/// <summary>
			/// Java's signature (I)V returns void, so unlike the other setters this one cannot be
			/// chained; call it on its own.
			/// </summary>
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			public virtual unsafe void SetFlags (int flags)
			{
				const string __id = "setFlags.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (flags);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_setHeight_I;
#pragma warning disable 0169
			static Delegate GetSetHeight_IHandler ()
			{
				if (cb_setHeight_I == null)
					cb_setHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetHeight_I);
				return cb_setHeight_I;
			}

			/// <summary>
			/// The height int arrives by value; the returned Builder goes back as a local
			/// reference.
			/// </summary>
			static IntPtr n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetHeight (height));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the height in Java and returns a Builder for chaining; Crossword.Height reads
			/// it back.
			/// </summary>
			[Register ("setHeight", "(I)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetHeight_IHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetHeight (int height)
			{
				const string __id = "setHeight.(I)Lorg/quanelio/ararat/core/Crossword$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (height);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java title string to C# before calling the override.
			/// </summary>
			static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the title in Java and returns a Builder; the temporary Java string is deleted
			/// in finally.
			/// </summary>
			[Register ("setTitle", "(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetTitle (string title)
			{
				const string __id = "setTitle.(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

			static Delegate cb_setType_Lorg_quanelio_ararat_view_CrosswordType_;
#pragma warning disable 0169
			static Delegate GetSetType_Lorg_quanelio_ararat_view_CrosswordType_Handler ()
			{
				if (cb_setType_Lorg_quanelio_ararat_view_CrosswordType_ == null)
					cb_setType_Lorg_quanelio_ararat_view_CrosswordType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetType_Lorg_quanelio_ararat_view_CrosswordType_);
				return cb_setType_Lorg_quanelio_ararat_view_CrosswordType_;
			}

			/// <summary>
			/// Wraps the incoming CrosswordType handle without taking over the caller's reference.
			/// </summary>
			static IntPtr n_SetType_Lorg_quanelio_ararat_view_CrosswordType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.View.CrosswordType type = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (native_type, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetType (type));
			}
#pragma warning restore 0169

			/// <summary>
			/// The CrosswordType is passed by handle, not converted, so the Java builder receives
			/// the very Java object the wrapper refers to.
			/// </summary>
			[Register ("setType", "(Lorg/quanelio/ararat/view/CrosswordType;)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetType_Lorg_quanelio_ararat_view_CrosswordType_Handler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetType (global::Org.Quanelio.Ararat.View.CrosswordType type)
			{
				const string __id = "setType.(Lorg/quanelio/ararat/view/CrosswordType;)Lorg/quanelio/ararat/core/Crossword$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (type);
				}
			}

			static Delegate cb_setWidth_I;
#pragma warning disable 0169
			static Delegate GetSetWidth_IHandler ()
			{
				if (cb_setWidth_I == null)
					cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetWidth_I);
				return cb_setWidth_I;
			}

			/// <summary>
			/// The width int arrives by value; the returned Builder goes back as a local reference.
			/// </summary>
			static IntPtr n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetWidth (width));
			}
#pragma warning restore 0169

			/// <summary>
			/// Sets the width in Java and returns a Builder for chaining; Crossword.Width reads it
			/// back.
			/// </summary>
			[Register ("setWidth", "(I)Lorg/quanelio/ararat/core/Crossword$Builder;", "GetSetWidth_IHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Builder SetWidth (int width)
			{
				const string __id = "setWidth.(I)Lorg/quanelio/ararat/core/Crossword$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (width);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wrapper for Java Crossword$Cell. It derives from the view-layer Cell wrapper, adds
		/// Parcelable support, and has only the protected wrapping constructor, so C# gets cells
		/// from Java, for example from GetCellMap, Word.CellAt or Word.GetCells.
		/// </summary>
		[global::Android.Runtime.Register ("org/quanelio/ararat/core/Crossword$Cell", DoNotGenerateAcw=true)]
		public class Cell : global::Org.Quanelio.Ararat.View.Cell, global::Android.OS.IParcelable {

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Cell's own table, so an __id such as "getTitle.()Ljava/lang/String;" here resolves
			/// on Crossword$Cell even though the outer Crossword has a member with the same name
			/// and signature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/core/Crossword$Cell", typeof (global::Org.Quanelio.Ararat.Core.Crossword.Cell));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject when Java hands back a cell, for example from Word.CellAt.
			/// </summary>
			protected Cell (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getCourt8CellType;
#pragma warning disable 0169
			static Delegate GetGetCourt8CellTypeHandler ()
			{
				if (cb_getCourt8CellType == null)
					cb_getCourt8CellType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCourt8CellType);
				return cb_getCourt8CellType;
			}

			/// <summary>
			/// Returns the C# Court8CellType value to Java as a local reference.
			/// </summary>
			static IntPtr n_GetCourt8CellType (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Court8CellType);
			}
#pragma warning restore 0169

			static Delegate cb_setCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_;
#pragma warning disable 0169
			static Delegate GetSetCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler ()
			{
				if (cb_setCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_ == null)
					cb_setCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_);
				return cb_setCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_;
			}

			/// <summary>
			/// Wraps the incoming Court8CellType handle without taking it over, then runs the C#
			/// setter.
			/// </summary>
			static void n_SetCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_court8CellType)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.View.Court8CellType court8CellType = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Court8CellType> (native_court8CellType, JniHandleOwnership.DoNotTransfer);
				__this.Court8CellType = court8CellType;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write. The getter wraps Java getCourt8CellType; the setter sends the new
			/// value's handle to setCourt8CellType, using IntPtr.Zero for null.
			/// </summary>
			public virtual unsafe global::Org.Quanelio.Ararat.View.Court8CellType Court8CellType {
				[Register ("getCourt8CellType", "()Lorg/quanelio/ararat/view/Court8CellType;", "GetGetCourt8CellTypeHandler")]
				get {
					const string __id = "getCourt8CellType.()Lorg/quanelio/ararat/view/Court8CellType;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Court8CellType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setCourt8CellType", "(Lorg/quanelio/ararat/view/Court8CellType;)V", "GetSetCourt8CellType_Lorg_quanelio_ararat_view_Court8CellType_Handler")]
				set {
					const string __id = "setCourt8CellType.(Lorg/quanelio/ararat/view/Court8CellType;)V";
				
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the assigned wrapper alive until Java has taken the handle.
						GC.KeepAlive (value);
					}
				}
			}

			static Delegate cb_getCourtColumn;
#pragma warning disable 0169
			static Delegate GetGetCourtColumnHandler ()
			{
				if (cb_getCourtColumn == null)
					cb_getCourtColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCourtColumn);
				return cb_getCourtColumn;
			}

			static int n_GetCourtColumn (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CourtColumn;
			}
#pragma warning restore 0169

			static Delegate cb_setCourtColumn_I;
#pragma warning disable 0169
			static Delegate GetSetCourtColumn_IHandler ()
			{
				if (cb_setCourtColumn_I == null)
					cb_setCourtColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCourtColumn_I);
				return cb_setCourtColumn_I;
			}

			static void n_SetCourtColumn_I (IntPtr jnienv, IntPtr native__this, int courtColumn)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CourtColumn = courtColumn;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write int. Setters with one int argument build their argument array without
			/// try/finally, because nothing needs to be freed or kept alive afterwards.
			/// </summary>
			public virtual unsafe int CourtColumn {
				[Register ("getCourtColumn", "()I", "GetGetCourtColumnHandler")]
				get {
					const string __id = "getCourtColumn.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setCourtColumn", "(I)V", "GetSetCourtColumn_IHandler")]
				set {
					const string __id = "setCourtColumn.(I)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_getCourtRow;
#pragma warning disable 0169
			static Delegate GetGetCourtRowHandler ()
			{
				if (cb_getCourtRow == null)
					cb_getCourtRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCourtRow);
				return cb_getCourtRow;
			}

			static int n_GetCourtRow (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CourtRow;
			}
#pragma warning restore 0169

			static Delegate cb_setCourtRow_I;
#pragma warning disable 0169
			static Delegate GetSetCourtRow_IHandler ()
			{
				if (cb_setCourtRow_I == null)
					cb_setCourtRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCourtRow_I);
				return cb_setCourtRow_I;
			}

			static void n_SetCourtRow_I (IntPtr jnienv, IntPtr native__this, int courtRow)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CourtRow = courtRow;
			}
#pragma warning restore 0169

			/// <summary>
			/// Paired with CourtColumn; each get and set is a separate JNI call, so reading both
			/// costs two calls into Java.
			/// </summary>
			public virtual unsafe int CourtRow {
				[Register ("getCourtRow", "()I", "GetGetCourtRowHandler")]
				get {
					const string __id = "getCourtRow.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setCourtRow", "(I)V", "GetSetCourtRow_IHandler")]
				set {
					const string __id = "setCourtRow.(I)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_getFirstLetter;
#pragma warning disable 0169
			static Delegate GetGetFirstLetterHandler ()
			{
				if (cb_getFirstLetter == null)
					cb_getFirstLetter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFirstLetter);
				return cb_getFirstLetter;
			}

			static bool n_GetFirstLetter (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.FirstLetter;
			}
#pragma warning restore 0169

			/// <summary>
			/// Java getFirstLetter returns boolean (signature ()Z), so the property is bool and has
			/// no setter here.
			/// </summary>
			public virtual unsafe bool FirstLetter {
				[Register ("getFirstLetter", "()Z", "GetGetFirstLetterHandler")]
				get {
					const string __id = "getFirstLetter.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getFooter;
#pragma warning disable 0169
			static Delegate GetGetFooterHandler ()
			{
				if (cb_getFooter == null)
					cb_getFooter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFooter);
				return cb_getFooter;
			}

			static IntPtr n_GetFooter (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Footer);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only string from Java getFooter, converted and freed in one GetString call.
			/// </summary>
			public virtual unsafe string Footer {
				[Register ("getFooter", "()Ljava/lang/String;", "GetGetFooterHandler")]
				get {
					const string __id = "getFooter.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_isCircled;
#pragma warning disable 0169
			static Delegate GetIsCircledHandler ()
			{
				if (cb_isCircled == null)
					cb_isCircled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCircled);
				return cb_isCircled;
			}

			static bool n_IsCircled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsCircled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only; binds the Java isCircled method.
			/// </summary>
			public virtual unsafe bool IsCircled {
				[Register ("isCircled", "()Z", "GetIsCircledHandler")]
				get {
					const string __id = "isCircled.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getIsDelighted;
#pragma warning disable 0169
			static Delegate GetGetIsDelightedHandler ()
			{
				if (cb_getIsDelighted == null)
					cb_getIsDelighted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsDelighted);
				return cb_getIsDelighted;
			}

			/// <summary>
			/// Callback for getIsDelighted; the bool goes back to Java by value.
			/// </summary>
			static bool n_GetIsDelighted (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsDelighted;
			}
#pragma warning restore 0169

			static Delegate cb_setIsDelighted_Z;
#pragma warning disable 0169
			static Delegate GetSetIsDelighted_ZHandler ()
			{
				if (cb_setIsDelighted_Z == null)
					cb_setIsDelighted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsDelighted_Z);
				return cb_setIsDelighted_Z;
			}

			static void n_SetIsDelighted_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.IsDelighted = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// Java names the accessors getIsDelighted and setIsDelighted. The property carries
			/// both Register attributes, so either Java call reaches a C# override through its own
			/// callback.
			/// </summary>
			public virtual unsafe bool IsDelighted {
				[Register ("getIsDelighted", "()Z", "GetGetIsDelightedHandler")]
				get {
					const string __id = "getIsDelighted.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
				[Register ("setIsDelighted", "(Z)V", "GetSetIsDelighted_ZHandler")]
				set {
					const string __id = "setIsDelighted.(Z)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_isEmpty;
#pragma warning disable 0169
			static Delegate GetIsEmptyHandler ()
			{
				if (cb_isEmpty == null)
					cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
				return cb_isEmpty;
			}

			static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEmpty;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only; binds the Java isEmpty method, so each read asks Java again.
			/// </summary>
			public virtual unsafe bool IsEmpty {
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					const string __id = "isEmpty.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_isHasBottomFlag;
#pragma warning disable 0169
			static Delegate GetIsHasBottomFlagHandler ()
			{
				if (cb_isHasBottomFlag == null)
					cb_isHasBottomFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHasBottomFlag);
				return cb_isHasBottomFlag;
			}

			static bool n_IsHasBottomFlag (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHasBottomFlag;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only; binds the Java isHasBottomFlag method.
			/// </summary>
			public virtual unsafe bool IsHasBottomFlag {
				[Register ("isHasBottomFlag", "()Z", "GetIsHasBottomFlagHandler")]
				get {
					const string __id = "isHasBottomFlag.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_isHasRightFlag;
#pragma warning disable 0169
			static Delegate GetIsHasRightFlagHandler ()
			{
				if (cb_isHasRightFlag == null)
					cb_isHasRightFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHasRightFlag);
				return cb_isHasRightFlag;
			}

			static bool n_IsHasRightFlag (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHasRightFlag;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads through the Java method isHasRightFlag, so an override of that method is
			/// honoured; HasRightFlag below reads the field directly instead.
			/// </summary>
			public virtual unsafe bool IsHasRightFlag {
				[Register ("isHasRightFlag", "()Z", "GetIsHasRightFlagHandler")]
				get {
					const string __id = "isHasRightFlag.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Reads and writes the Java instance field hasRightFlag directly, skipping every Java
			/// method. It is not virtual and has no callback, so overrides of IsHasRightFlag do not
			/// affect it.
			/// </summary>
			[Register ("hasRightFlag")]
			public bool HasRightFlag {
				get {
					const string __id = "hasRightFlag.Z";

					// "hasRightFlag.Z" is field name plus JNI type, where Z is boolean; that is
					// why GetBooleanValue is used and the setter stores a bool.
					var __v = _members.InstanceFields.GetBooleanValue (__id, this);
					return __v;
				}
				set {
					const string __id = "hasRightFlag.Z";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			static Delegate cb_isVisible;
#pragma warning disable 0169
			static Delegate GetIsVisibleHandler ()
			{
				if (cb_isVisible == null)
					cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
				return cb_isVisible;
			}

			static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsVisible;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only; binds Java isVisible. ShouldBeVisible further down is a separate Java
			/// method with its own call.
			/// </summary>
			public virtual unsafe bool IsVisible {
				[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
				get {
					const string __id = "isVisible.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getLines;
#pragma warning disable 0169
			static Delegate GetGetLinesHandler ()
			{
				if (cb_getLines == null)
					cb_getLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLines);
				return cb_getLines;
			}

			static IntPtr n_GetLines (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Lines);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the view-layer FillwordLineModel from Java getLines as a wrapper that takes
			/// over the local reference.
			/// </summary>
			public virtual unsafe global::Org.Quanelio.Ararat.View.FillwordLineModel Lines {
				[Register ("getLines", "()Lorg/quanelio/ararat/view/FillwordLineModel;", "GetGetLinesHandler")]
				get {
					const string __id = "getLines.()Lorg/quanelio/ararat/view/FillwordLineModel;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.FillwordLineModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getScanwordCellType;
#pragma warning disable 0169
			static Delegate GetGetScanwordCellTypeHandler ()
			{
				if (cb_getScanwordCellType == null)
					cb_getScanwordCellType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanwordCellType);
				return cb_getScanwordCellType;
			}

			static IntPtr n_GetScanwordCellType (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ScanwordCellType);
			}
#pragma warning restore 0169

			/// <summary>
			/// Typed ScanwordArrowType because the Java signature of getScanwordCellType returns
			/// that class.
			/// </summary>
			public virtual unsafe global::Org.Quanelio.Ararat.View.ScanwordArrowType ScanwordCellType {
				[Register ("getScanwordCellType", "()Lorg/quanelio/ararat/view/ScanwordArrowType;", "GetGetScanwordCellTypeHandler")]
				get {
					const string __id = "getScanwordCellType.()Lorg/quanelio/ararat/view/ScanwordArrowType;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ScanwordArrowType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getTemporaryValue;
#pragma warning disable 0169
			static Delegate GetGetTemporaryValueHandler ()
			{
				if (cb_getTemporaryValue == null)
					cb_getTemporaryValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTemporaryValue);
				return cb_getTemporaryValue;
			}

			static IntPtr n_GetTemporaryValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.TemporaryValue);
			}
#pragma warning restore 0169

			static Delegate cb_setTemporaryValue_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTemporaryValue_Ljava_lang_String_Handler ()
			{
				if (cb_setTemporaryValue_Ljava_lang_String_ == null)
					cb_setTemporaryValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTemporaryValue_Ljava_lang_String_);
				return cb_setTemporaryValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java string to C# before assigning it to the C# property.
			/// </summary>
			static void n_SetTemporaryValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				__this.TemporaryValue = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write string. The setter makes a Java string from value, passes it, and deletes
			/// that local reference in finally.
			/// </summary>
			public virtual unsafe string TemporaryValue {
				[Register ("getTemporaryValue", "()Ljava/lang/String;", "GetGetTemporaryValueHandler")]
				get {
					const string __id = "getTemporaryValue.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setTemporaryValue", "(Ljava/lang/String;)V", "GetSetTemporaryValue_Ljava_lang_String_Handler")]
				set {
					const string __id = "setTemporaryValue.(Ljava/lang/String;)V";
				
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

			static Delegate cb_getTitle;
#pragma warning disable 0169
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
				return cb_getTitle;
			}

			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Title);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only Title of the cell, separate from Crossword.Title: it uses Cell's own
			/// member table and delegate field.
			/// </summary>
			public virtual unsafe string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					const string __id = "getTitle.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_chars;
#pragma warning disable 0169
			static Delegate GetCharsHandler ()
			{
				if (cb_chars == null)
					cb_chars = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Chars);
				return cb_chars;
			}

			static IntPtr n_Chars (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Chars ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Bound as a method, not a property, because the Java name chars has no get or is
			/// prefix. It returns a new C# string on each call.
			/// </summary>
			[Register ("chars", "()Ljava/lang/String;", "GetCharsHandler")]
			public virtual unsafe string Chars ()
			{
				const string __id = "chars.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_contains_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetContains_Ljava_lang_String_Handler ()
			{
				if (cb_contains_Ljava_lang_String_ == null)
					cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
				return cb_contains_Ljava_lang_String_;
			}

			/// <summary>
			/// The argument string is copied from Java before the C# override sees it.
			/// </summary>
			static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSought)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string charSought = JNIEnv.GetString (native_charSought, JniHandleOwnership.DoNotTransfer);
				return __this.Contains (charSought);
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks Java whether this cell contains charSought. The argument is a string, not a
			/// char, so input of any length is passed through and Java decides the result.
			/// </summary>
			[Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
			public virtual unsafe bool Contains (string charSought)
			{
				const string __id = "contains.(Ljava/lang/String;)Z";
				// The temporary Java string is created before the try and freed in its finally.
				IntPtr native_charSought = JNIEnv.NewString (charSought);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_charSought);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_charSought);
				}
			}

			static Delegate cb_setScanword_Z;
#pragma warning disable 0169
			static Delegate GetSetScanword_ZHandler ()
			{
				if (cb_setScanword_Z == null)
					cb_setScanword_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScanword_Z);
				return cb_setScanword_Z;
			}

			static void n_SetScanword_Z (IntPtr jnienv, IntPtr native__this, bool scanword)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetScanword (scanword);
			}
#pragma warning restore 0169

			/// <summary>
			/// Void setter with no matching getter here, so it is bound as a method rather than a
			/// property.
			/// </summary>
			[Register ("setScanword", "(Z)V", "GetSetScanword_ZHandler")]
			public virtual unsafe void SetScanword (bool scanword)
			{
				const string __id = "setScanword.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (scanword);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_shouldBeVisible;
#pragma warning disable 0169
			static Delegate GetShouldBeVisibleHandler ()
			{
				if (cb_shouldBeVisible == null)
					cb_shouldBeVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldBeVisible);
				return cb_shouldBeVisible;
			}

			static bool n_ShouldBeVisible (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Cell __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ShouldBeVisible ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only Java check, bound as a method because of its name.
			/// </summary>
			[Register ("shouldBeVisible", "()Z", "GetShouldBeVisibleHandler")]
			public virtual unsafe bool ShouldBeVisible ()
			{
				const string __id = "shouldBeVisible.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			/// <summary>
			/// The new modifier hides any inherited Creator. Static members are chosen by the type
			/// named at the call, so Crossword.Cell.Creator reads the CREATOR field of
			/// Crossword$Cell.
			/// </summary>
			[Register ("CREATOR")]
			public static new global::Android.OS.IParcelableCreator Creator {
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wrapper for Java Crossword$Word, parcelable and comparable in Java. C# can create one
		/// through the public ()V constructor; the shown setters cover Completed,
		/// NumbersWordsInAnotherDirection, ScanwordCell, TempIndex and the scanword start
		/// positions.
		/// </summary>
		[global::Android.Runtime.Register ("org/quanelio/ararat/core/Crossword$Word", DoNotGenerateAcw=true)]
		public class Word : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.IComparable {

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Word's own member table; the outer Crossword resolves Word-typed results through it
			/// when wrapping them.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/core/Crossword$Word", typeof (global::Org.Quanelio.Ararat.Core.Crossword.Word));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Word (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same creation steps as Builder's no-argument constructor: skip if a handle already
			/// exists, otherwise create, attach, then run the Java constructor.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Word () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				const string __id = "()V";
				try {
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			static Delegate cb_getCitation;
#pragma warning disable 0169
			static Delegate GetGetCitationHandler ()
			{
				if (cb_getCitation == null)
					cb_getCitation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCitation);
				return cb_getCitation;
			}

			static IntPtr n_GetCitation (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Citation);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only string from Java getCitation.
			/// </summary>
			public virtual unsafe string Citation {
				[Register ("getCitation", "()Ljava/lang/String;", "GetGetCitationHandler")]
				get {
					const string __id = "getCitation.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_isCompleted;
#pragma warning disable 0169
			static Delegate GetIsCompletedHandler ()
			{
				if (cb_isCompleted == null)
					cb_isCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCompleted);
				return cb_isCompleted;
			}

			/// <summary>
			/// Java's isCompleted and setCompleted both map to the Completed property, each through
			/// its own callback.
			/// </summary>
			static bool n_IsCompleted (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Completed;
			}
#pragma warning restore 0169

			static Delegate cb_setCompleted_Z;
#pragma warning disable 0169
			static Delegate GetSetCompleted_ZHandler ()
			{
				if (cb_setCompleted_Z == null)
					cb_setCompleted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCompleted_Z);
				return cb_setCompleted_Z;
			}

			static void n_SetCompleted_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Completed = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write bool; the getter binds isCompleted and the setter binds setCompleted.
			/// </summary>
			public virtual unsafe bool Completed {
				[Register ("isCompleted", "()Z", "GetIsCompletedHandler")]
				get {
					const string __id = "isCompleted.()Z";
				
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
				[Register ("setCompleted", "(Z)V", "GetSetCompleted_ZHandler")]
				set {
					const string __id = "setCompleted.(Z)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_getDirection;
#pragma warning disable 0169
			static Delegate GetGetDirectionHandler ()
			{
				if (cb_getDirection == null)
					cb_getDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirection);
				return cb_getDirection;
			}

			static int n_GetDirection (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Direction;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only int from Java getDirection, with no C# enum attached.
			/// </summary>
			public virtual unsafe int Direction {
				[Register ("getDirection", "()I", "GetGetDirectionHandler")]
				get {
					const string __id = "getDirection.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getEndPosition;
#pragma warning disable 0169
			static Delegate GetGetEndPositionHandler ()
			{
				if (cb_getEndPosition == null)
					cb_getEndPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEndPosition);
				return cb_getEndPosition;
			}

			static int n_GetEndPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EndPosition;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only int from Java getEndPosition.
			/// </summary>
			public virtual unsafe int EndPosition {
				[Register ("getEndPosition", "()I", "GetGetEndPositionHandler")]
				get {
					const string __id = "getEndPosition.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getHint;
#pragma warning disable 0169
			static Delegate GetGetHintHandler ()
			{
				if (cb_getHint == null)
					cb_getHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHint);
				return cb_getHint;
			}

			static IntPtr n_GetHint (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Hint);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only hint string from Java getHint.
			/// </summary>
			public virtual unsafe string Hint {
				[Register ("getHint", "()Ljava/lang/String;", "GetGetHintHandler")]
				get {
					const string __id = "getHint.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getHintUrl;
#pragma warning disable 0169
			static Delegate GetGetHintUrlHandler ()
			{
				if (cb_getHintUrl == null)
					cb_getHintUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintUrl);
				return cb_getHintUrl;
			}

			static IntPtr n_GetHintUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.HintUrl);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only string from Java getHintUrl.
			/// </summary>
			public virtual unsafe string HintUrl {
				[Register ("getHintUrl", "()Ljava/lang/String;", "GetGetHintUrlHandler")]
				get {
					const string __id = "getHintUrl.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getLength;
#pragma warning disable 0169
			static Delegate GetGetLengthHandler ()
			{
				if (cb_getLength == null)
					cb_getLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLength);
				return cb_getLength;
			}

			static int n_GetLength (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only int from Java getLength.
			/// </summary>
			public virtual unsafe int Length {
				[Register ("getLength", "()I", "GetGetLengthHandler")]
				get {
					const string __id = "getLength.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getNumber;
#pragma warning disable 0169
			static Delegate GetGetNumberHandler ()
			{
				if (cb_getNumber == null)
					cb_getNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumber);
				return cb_getNumber;
			}

			static int n_GetNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Number;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only int from Java getNumber.
			/// </summary>
			public virtual unsafe int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					const string __id = "getNumber.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getNumbersWordsInAnotherDirection;
#pragma warning disable 0169
			static Delegate GetGetNumbersWordsInAnotherDirectionHandler ()
			{
				if (cb_getNumbersWordsInAnotherDirection == null)
					cb_getNumbersWordsInAnotherDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNumbersWordsInAnotherDirection);
				return cb_getNumbersWordsInAnotherDirection;
			}

			static IntPtr n_GetNumbersWordsInAnotherDirection (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.NumbersWordsInAnotherDirection);
			}
#pragma warning restore 0169

			static Delegate cb_setNumbersWordsInAnotherDirection_Ljava_util_ArrayList_;
#pragma warning disable 0169
			static Delegate GetSetNumbersWordsInAnotherDirection_Ljava_util_ArrayList_Handler ()
			{
				if (cb_setNumbersWordsInAnotherDirection_Ljava_util_ArrayList_ == null)
					cb_setNumbersWordsInAnotherDirection_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNumbersWordsInAnotherDirection_Ljava_util_ArrayList_);
				return cb_setNumbersWordsInAnotherDirection_Ljava_util_ArrayList_;
			}

			static void n_SetNumbersWordsInAnotherDirection_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java ArrayList as an IList of Integer without taking over the
				// caller's reference.
				global::System.Collections.Generic.IList<global::Java.Lang.Integer> value = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
				__this.NumbersWordsInAnotherDirection = value;
			}
#pragma warning restore 0169

			/// <summary>
			/// Both Java accessors use java.util.ArrayList, not List, in their signatures. The
			/// getter returns a JavaList over Java's object; the setter converts value into a Java
			/// list reference before the call.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> NumbersWordsInAnotherDirection {
				[Register ("getNumbersWordsInAnotherDirection", "()Ljava/util/ArrayList;", "GetGetNumbersWordsInAnotherDirectionHandler")]
				get {
					const string __id = "getNumbersWordsInAnotherDirection.()Ljava/util/ArrayList;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setNumbersWordsInAnotherDirection", "(Ljava/util/ArrayList;)V", "GetSetNumbersWordsInAnotherDirection_Ljava_util_ArrayList_Handler")]
				set {
					const string __id = "setNumbersWordsInAnotherDirection.(Ljava/util/ArrayList;)V";
				
					// Converted before the try so that, once the conversion succeeds, the finally
					// always frees the reference.
					IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// The local list reference is freed once Java has returned; KeepAlive then
						// holds value in case it is itself Java-backed.
						JNIEnv.DeleteLocalRef (native_value);
						GC.KeepAlive (value);
					}
				}
			}

			static Delegate cb_getScanwordCell;
#pragma warning disable 0169
			static Delegate GetGetScanwordCellHandler ()
			{
				if (cb_getScanwordCell == null)
					cb_getScanwordCell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanwordCell);
				return cb_getScanwordCell;
			}

			static IntPtr n_GetScanwordCell (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ScanwordCell);
			}
#pragma warning restore 0169

			static Delegate cb_setScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_;
#pragma warning disable 0169
			static Delegate GetSetScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_Handler ()
			{
				if (cb_setScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_ == null)
					cb_setScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_);
				return cb_setScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_;
			}

			static void n_SetScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanwordCell)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Quanelio.Ararat.Core.Crossword.Cell scanwordCell = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (native_scanwordCell, JniHandleOwnership.DoNotTransfer);
				__this.ScanwordCell = scanwordCell;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write link from this word to a Cell. The cell is passed by handle, so the Java
			/// word ends up referring to the same Java Cell the wrapper represents.
			/// </summary>
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell ScanwordCell {
				[Register ("getScanwordCell", "()Lorg/quanelio/ararat/core/Crossword$Cell;", "GetGetScanwordCellHandler")]
				get {
					const string __id = "getScanwordCell.()Lorg/quanelio/ararat/core/Crossword$Cell;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setScanwordCell", "(Lorg/quanelio/ararat/core/Crossword$Cell;)V", "GetSetScanwordCell_Lorg_quanelio_ararat_core_Crossword_Cell_Handler")]
				set {
					const string __id = "setScanwordCell.(Lorg/quanelio/ararat/core/Crossword$Cell;)V";
				
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
				}
			}

			static Delegate cb_getStartColumn;
#pragma warning disable 0169
			static Delegate GetGetStartColumnHandler ()
			{
				if (cb_getStartColumn == null)
					cb_getStartColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartColumn);
				return cb_getStartColumn;
			}

			static int n_GetStartColumn (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartColumn;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only int from Java getStartColumn.
			/// </summary>
			public virtual unsafe int StartColumn {
				[Register ("getStartColumn", "()I", "GetGetStartColumnHandler")]
				get {
					const string __id = "getStartColumn.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getStartColumnScanword;
#pragma warning disable 0169
			static Delegate GetGetStartColumnScanwordHandler ()
			{
				if (cb_getStartColumnScanword == null)
					cb_getStartColumnScanword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartColumnScanword);
				return cb_getStartColumnScanword;
			}

			static int n_GetStartColumnScanword (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartColumnScanword;
			}
#pragma warning restore 0169

			static Delegate cb_setStartColumnScanword_I;
#pragma warning disable 0169
			static Delegate GetSetStartColumnScanword_IHandler ()
			{
				if (cb_setStartColumnScanword_I == null)
					cb_setStartColumnScanword_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStartColumnScanword_I);
				return cb_setStartColumnScanword_I;
			}

			static void n_SetStartColumnScanword_I (IntPtr jnienv, IntPtr native__this, int mStartColumnScanword)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartColumnScanword = mStartColumnScanword;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write, with Java accessors separate from StartColumn; the setter's callback
			/// parameter is named mStartColumnScanword.
			/// </summary>
			public virtual unsafe int StartColumnScanword {
				[Register ("getStartColumnScanword", "()I", "GetGetStartColumnScanwordHandler")]
				get {
					const string __id = "getStartColumnScanword.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setStartColumnScanword", "(I)V", "GetSetStartColumnScanword_IHandler")]
				set {
					const string __id = "setStartColumnScanword.(I)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_getStartRow;
#pragma warning disable 0169
			static Delegate GetGetStartRowHandler ()
			{
				if (cb_getStartRow == null)
					cb_getStartRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartRow);
				return cb_getStartRow;
			}

			static int n_GetStartRow (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartRow;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only int from Java getStartRow.
			/// </summary>
			public virtual unsafe int StartRow {
				[Register ("getStartRow", "()I", "GetGetStartRowHandler")]
				get {
					const string __id = "getStartRow.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getStartRowScanword;
#pragma warning disable 0169
			static Delegate GetGetStartRowScanwordHandler ()
			{
				if (cb_getStartRowScanword == null)
					cb_getStartRowScanword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartRowScanword);
				return cb_getStartRowScanword;
			}

			static int n_GetStartRowScanword (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartRowScanword;
			}
#pragma warning restore 0169

			static Delegate cb_setStartRowScanword_I;
#pragma warning disable 0169
			static Delegate GetSetStartRowScanword_IHandler ()
			{
				if (cb_setStartRowScanword_I == null)
					cb_setStartRowScanword_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStartRowScanword_I);
				return cb_setStartRowScanword_I;
			}

			static void n_SetStartRowScanword_I (IntPtr jnienv, IntPtr native__this, int mStartRowScanword)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartRowScanword = mStartRowScanword;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write int through getStartRowScanword and setStartRowScanword.
			/// </summary>
			public virtual unsafe int StartRowScanword {
				[Register ("getStartRowScanword", "()I", "GetGetStartRowScanwordHandler")]
				get {
					const string __id = "getStartRowScanword.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setStartRowScanword", "(I)V", "GetSetStartRowScanword_IHandler")]
				set {
					const string __id = "setStartRowScanword.(I)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_getTempIndex;
#pragma warning disable 0169
			static Delegate GetGetTempIndexHandler ()
			{
				if (cb_getTempIndex == null)
					cb_getTempIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTempIndex);
				return cb_getTempIndex;
			}

			static int n_GetTempIndex (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TempIndex;
			}
#pragma warning restore 0169

			static Delegate cb_setTempIndex_I;
#pragma warning disable 0169
			static Delegate GetSetTempIndex_IHandler ()
			{
				if (cb_setTempIndex_I == null)
					cb_setTempIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTempIndex_I);
				return cb_setTempIndex_I;
			}

			static void n_SetTempIndex_I (IntPtr jnienv, IntPtr native__this, int tempIndex)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TempIndex = tempIndex;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-write int through getTempIndex and setTempIndex.
			/// </summary>
			public virtual unsafe int TempIndex {
				[Register ("getTempIndex", "()I", "GetGetTempIndexHandler")]
				get {
					const string __id = "getTempIndex.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[Register ("setTempIndex", "(I)V", "GetSetTempIndex_IHandler")]
				set {
					const string __id = "setTempIndex.(I)V";
				
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_cellAt_I;
#pragma warning disable 0169
			static Delegate GetCellAt_IHandler ()
			{
				if (cb_cellAt_I == null)
					cb_cellAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CellAt_I);
				return cb_cellAt_I;
			}

			static IntPtr n_CellAt_I (IntPtr jnienv, IntPtr native__this, int pos)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CellAt (pos));
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the Java Cell that cellAt gives for pos; the int is passed by value.
			/// </summary>
			[Register ("cellAt", "(I)Lorg/quanelio/ararat/core/Crossword$Cell;", "GetCellAt_IHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell CellAt (int pos)
			{
				const string __id = "cellAt.(I)Lorg/quanelio/ararat/core/Crossword$Cell;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (pos);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Cell> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}

			/// <summary>
			/// The argument is wrapped as a plain Java.Lang.Object, since compareTo accepts any
			/// Java object.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
				return __this.CompareTo (o);
			}
#pragma warning restore 0169

			/// <summary>
			/// Implements Java Comparable through compareTo. Any Java object can be passed, so
			/// comparing with something that is not a Word is left for Java to handle.
			/// </summary>
			[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public virtual unsafe int CompareTo (global::Java.Lang.Object o)
			{
				const string __id = "compareTo.(Ljava/lang/Object;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (o);
				}
			}

			static Delegate cb_describeContents;
#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DescribeContents ();
			}
#pragma warning restore 0169

			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			/// <summary>
			/// Static Java comparison of two words, with the same null-to-IntPtr.Zero and KeepAlive
			/// handling as Crossword.Equals.
			/// </summary>
			[Register ("equals", "(Lorg/quanelio/ararat/core/Crossword$Word;Lorg/quanelio/ararat/core/Crossword$Word;)Z", "")]
			public static unsafe bool Equals (global::Org.Quanelio.Ararat.Core.Crossword.Word one, global::Org.Quanelio.Ararat.Core.Crossword.Word two)
			{
				const string __id = "equals.(Lorg/quanelio/ararat/core/Crossword$Word;Lorg/quanelio/ararat/core/Crossword$Word;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((one == null) ? IntPtr.Zero : ((global::Java.Lang.Object) one).Handle);
					__args [1] = new JniArgumentValue ((two == null) ? IntPtr.Zero : ((global::Java.Lang.Object) two).Handle);
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (one);
					GC.KeepAlive (two);
				}
			}

			static Delegate cb_getAnswer;
#pragma warning disable 0169
			static Delegate GetGetAnswerHandler ()
			{
				if (cb_getAnswer == null)
					cb_getAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswer);
				return cb_getAnswer;
			}

			static IntPtr n_GetAnswer (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray builds a new Java Cell array from the C# result for the Java caller.
				return JNIEnv.NewArray (__this.GetAnswer ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns Java Cell[] as a C# array copy. Element type Cell is given to GetArray so
			/// each element is wrapped as Crossword.Cell.
			/// </summary>
			[Register ("getAnswer", "()[Lorg/quanelio/ararat/core/Crossword$Cell;", "GetGetAnswerHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell[] GetAnswer ()
			{
				const string __id = "getAnswer.()[Lorg/quanelio/ararat/core/Crossword$Cell;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::Org.Quanelio.Ararat.Core.Crossword.Cell[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.Core.Crossword.Cell));
			}

			static Delegate cb_getAnswers;
#pragma warning disable 0169
			static Delegate GetGetAnswersHandler ()
			{
				if (cb_getAnswers == null)
					cb_getAnswers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswers);
				return cb_getAnswers;
			}

			static IntPtr n_GetAnswers (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetAnswers ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns Java String[] as a C# string array copy built by GetArray.
			/// </summary>
			[Register ("getAnswers", "()[Ljava/lang/String;", "GetGetAnswersHandler")]
			public virtual unsafe string[] GetAnswers ()
			{
				const string __id = "getAnswers.()[Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			}

			static Delegate cb_getCells;
#pragma warning disable 0169
			static Delegate GetGetCellsHandler ()
			{
				if (cb_getCells == null)
					cb_getCells = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCells);
				return cb_getCells;
			}

			static IntPtr n_GetCells (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetCells ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns Java getCells as a C# Cell array copy; the Cell objects themselves are still
			/// the Java ones.
			/// </summary>
			[Register ("getCells", "()[Lorg/quanelio/ararat/core/Crossword$Cell;", "GetGetCellsHandler")]
			public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Cell[] GetCells ()
			{
				const string __id = "getCells.()[Lorg/quanelio/ararat/core/Crossword$Cell;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::Org.Quanelio.Ararat.Core.Crossword.Cell[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.Core.Crossword.Cell));
			}

			static Delegate cb_getFirstFreeCell_IZ;
#pragma warning disable 0169
			static Delegate GetGetFirstFreeCell_IZHandler ()
			{
				if (cb_getFirstFreeCell_IZ == null)
					cb_getFirstFreeCell_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_GetFirstFreeCell_IZ);
				return cb_getFirstFreeCell_IZ;
			}

			static int n_GetFirstFreeCell_IZ (IntPtr jnienv, IntPtr native__this, int position, bool mSkipOccupiedOnType)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetFirstFreeCell (position, mSkipOccupiedOnType);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns an int worked out in Java from a start position and a flag; both are passed
			/// by value, so the finally is empty.
			/// </summary>
			[Register ("getFirstFreeCell", "(IZ)I", "GetGetFirstFreeCell_IZHandler")]
			public virtual unsafe int GetFirstFreeCell (int position, bool mSkipOccupiedOnType)
			{
				const string __id = "getFirstFreeCell.(IZ)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (position);
					__args [1] = new JniArgumentValue (mSkipOccupiedOnType);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			static Delegate cb_getsolvedCell;
#pragma warning disable 0169
			static Delegate GetGetsolvedCellHandler ()
			{
				if (cb_getsolvedCell == null)
					cb_getsolvedCell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetsolvedCell);
				return cb_getsolvedCell;
			}

			static IntPtr n_GetsolvedCell (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetsolvedCell ());
			}
#pragma warning restore 0169

			static Delegate cb_setsolvedCell_arrayZ;
#pragma warning disable 0169
			static Delegate GetSetsolvedCell_arrayZHandler ()
			{
				if (cb_setsolvedCell_arrayZ == null)
					cb_setsolvedCell_arrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetsolvedCell_arrayZ);
				return cb_setsolvedCell_arrayZ;
			}

			/// <summary>
			/// Copies the Java boolean array into C#, calls the override, then copies the C# array
			/// back into the Java array, so changes the override makes to the elements reach the
			/// Java caller.
			/// </summary>
			static void n_SetsolvedCell_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool[] value = (bool[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (bool));
				__this.SetsolvedCell (value);
				if (value != null)
					JNIEnv.CopyArray (value, native_value);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns a C# copy of the Java boolean array; changing an element of the copy does
			/// not change Java until it is passed back through SetsolvedCell.
			/// </summary>
			[Register ("getsolvedCell", "()[Z", "GetGetsolvedCellHandler")]
			public virtual unsafe bool[] GetsolvedCell ()
			{
				const string __id = "getsolvedCell.()[Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (bool[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool));
			}

			/// <summary>
			/// Copies value into a new Java boolean array, calls Java, then copies the Java array
			/// back into value, so value ends up holding any element changes Java made. For a null
			/// value, neither the copy back nor the delete runs.
			/// </summary>
			[Register ("setsolvedCell", "([Z)V", "GetSetsolvedCell_arrayZHandler")]
			public virtual unsafe void SetsolvedCell (bool[] value)
			{
				const string __id = "setsolvedCell.([Z)V";
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Both the copy back and DeleteLocalRef are skipped when value is null, since
					// then no Java array was built from it.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (value);
				}
			}

			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Same flag cast as Crossword's callback: native_flags 0 becomes
			/// ParcelableWriteFlags.None and 1 becomes ReturnValue.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
			{
				global::Org.Quanelio.Ararat.Core.Crossword.Word __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
				__this.WriteToParcel (dest, flags);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lets Java write this word into dest; a null dest is sent as IntPtr.Zero.
			/// </summary>
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (dest);
				}
			}

			/// <summary>
			/// Reads the CREATOR field of Crossword$Word on each access, for rebuilding a Word from
			/// a Parcel written by WriteToParcel.
			/// </summary>
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
