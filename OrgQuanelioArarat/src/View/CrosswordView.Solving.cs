/*
 * Exposes the crossword view's Java methods for selection and state listeners, navigation and
 * typing flags, word colours, solving, square marks and zoom to .NET. Each managed method packs
 * its arguments into a JNI argument array and calls the Java method by name and signature through
 * the shared `_members` table. For methods a managed subclass may override, a cached delegate lets
 * Java calls re-enter .NET. The `n_` handler rewraps the raw JNI handles and calls the virtual
 * managed method. Object handles are kept alive or freed in `finally` blocks so they stay valid
 * for exactly the duration of each Java call.
 */
using System;
using System.Collections;

using Android.Runtime;

using Java.Interop;

namespace Org.Quanelio.Ararat.View {
	public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener {

		/// <summary>
		/// The attribute ties this method to the Java method `setOnSelectionChangeListener` with
		/// JNI signature `(Lorg/quanelio/ararat/view/CrosswordView$OnSelectionChangeListener;)V`.
		/// The third string names the static connector the runtime asks for a delegate when a
		/// managed subclass overrides the method, so Java-side calls can reach the override.
		/// </summary>
		[global::Android.Runtime.Register ("setOnSelectionChangeListener", "(Lorg/quanelio/ararat/view/CrosswordView$OnSelectionChangeListener;)V", "GetSetOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_Handler")]
		public virtual unsafe void SetOnSelectionChangeListener (global::Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener? listener) {
			// The id is the Java method name, a dot, then its JNI signature; `_members` uses this
			// exact text to look up and cache the Java method ID, so both parts must match the
			// Java declaration character for character.
			const string __id = "setOnSelectionChangeListener.(Lorg/quanelio/ararat/view/CrosswordView$OnSelectionChangeListener;)V";
			try {
				// One slot per Java parameter, allocated on the stack; the pointer is only valid
				// inside this method, which is all the synchronous call below needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, which Java sees as null. Any non-null
				// listener must derive from `Java.Lang.Object`, or the explicit cast throws
				// `InvalidCastException` before Java is called.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Dispatch is virtual on the Java side, so whichever Java or registered managed
				// override of `setOnSelectionChangeListener` exists is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call has returned, so its
				// handle read above cannot be released by a collection during the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Holds the delegate handed to the runtime for `setOnStateChangeListener`; it is created
		/// once and then reused for every later request.
		/// </summary>
		static Delegate cb_setOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute below; the runtime calls it to obtain the
		/// native entry point when a managed type overrides `SetOnStateChangeListener`.
		/// </summary>
		static Delegate GetSetOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_Handler ()
		{
			// The cast to `_JniMarshal_PPL_V` fixes the native shape: two pointers (JNI
			// environment and `this`), one object handle, and a void return, matching the `n_`
			// method's parameters.
			if (cb_setOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_ == null)
				cb_setOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_);
			return cb_setOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_;
		}

		/// <summary>
		/// Entry point Java reaches when the override is registered: it turns raw handles back into
		/// managed objects and calls the virtual managed method, so the managed override, not the
		/// Java base, runs.
		/// </summary>
		static void n_SetOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// `DoNotTransfer` means the handle stays owned by the JNI caller; the wrapper borrows
			// it and must not delete it.
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null listener arrives as a zero handle; the `!` only silences the nullability
			// warning, and the managed method accepts a nullable listener.
			global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener? listener = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnStateChangeListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same routing as the selection listener setter, but for `setOnStateChangeListener`, and
		/// with a connector that lets Java calls reach a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("setOnStateChangeListener", "(Lorg/quanelio/ararat/view/CrosswordView$OnStateChangeListener;)V", "GetSetOnStateChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnStateChangeListener_Handler")]
		public virtual unsafe void SetOnStateChangeListener (global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener? listener) {
			const string __id = "setOnStateChangeListener.(Lorg/quanelio/ararat/view/CrosswordView$OnStateChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as above: a non-null listener that is not a `Java.Lang.Object`
				// throws before the call.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for `setSelectFirstUnoccupiedOnNav`, whose JNI signature `(Z)V` takes
		/// one boolean and returns nothing.
		/// </summary>
		static Delegate cb_setSelectFirstUnoccupiedOnNav_Z;
#pragma warning disable 0169
		static Delegate GetSetSelectFirstUnoccupiedOnNav_ZHandler ()
		{
			if (cb_setSelectFirstUnoccupiedOnNav_Z == null)
				cb_setSelectFirstUnoccupiedOnNav_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelectFirstUnoccupiedOnNav_Z);
			return cb_setSelectFirstUnoccupiedOnNav_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI boolean and is forwarded unchanged.
		/// </summary>
		static void n_SetSelectFirstUnoccupiedOnNav_Z (IntPtr jnienv, IntPtr native__this, bool selectFirst)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectFirstUnoccupiedOnNav (selectFirst);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSelectFirstUnoccupiedOnNav", "(Z)V", "GetSetSelectFirstUnoccupiedOnNav_ZHandler")]
		public virtual unsafe void SetSelectFirstUnoccupiedOnNav (bool selectFirst) {
			const string __id = "setSelectFirstUnoccupiedOnNav.(Z)V";
			// Primitive arguments need no handle management, so this setter has no `try`/`finally`
			// and no `KeepAlive`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectFirst);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSelectedWordColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedWordColor_IHandler ()
		{
			if (cb_setSelectedWordColor_I == null)
				cb_setSelectedWordColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedWordColor_I);
			return cb_setSelectedWordColor_I;
		}

		/// <summary>
		/// Handler for `setSelectedWordColor`; it forwards its int parameter, named
		/// `selectedWordFillColor` here, to `SetSelectedWordColor`.
		/// </summary>
		static void n_SetSelectedWordColor_I (IntPtr jnienv, IntPtr native__this, int selectedWordFillColor)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedWordColor (selectedWordFillColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate delegate for the distinct Java method `setSelectedWordFillColor`; the two
		/// colour setters each have their own connector and Java method and do not share state
		/// here.
		/// </summary>
		static Delegate cb_setSelectedWordFillColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedWordFillColor_IHandler ()
		{
			if (cb_setSelectedWordFillColor_I == null)
				cb_setSelectedWordFillColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedWordFillColor_I);
			return cb_setSelectedWordFillColor_I;
		}

		static void n_SetSelectedWordFillColor_I (IntPtr jnienv, IntPtr native__this, int selectedWordFillColor)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedWordFillColor (selectedWordFillColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the int unchanged as a Java `int`; this calls `setSelectedWordColor`, which is a
		/// different Java method from `SetSelectedWordFillColor` below even though the parameter
		/// names match.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectedWordColor", "(I)V", "GetSetSelectedWordColor_IHandler")]
		public virtual unsafe void SetSelectedWordColor (int selectedWordFillColor) {
			const string __id = "setSelectedWordColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectedWordFillColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Calls `setSelectedWordFillColor` with the int unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectedWordFillColor", "(I)V", "GetSetSelectedWordFillColor_IHandler")]
		public virtual unsafe void SetSelectedWordFillColor (int selectedWordFillColor) {
			const string __id = "setSelectedWordFillColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (selectedWordFillColor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for `setSkipOccupiedOnType`, same boolean-setter shape as the navigation flag
		/// above.
		/// </summary>
		static Delegate cb_setSkipOccupiedOnType_Z;
#pragma warning disable 0169
		static Delegate GetSetSkipOccupiedOnType_ZHandler ()
		{
			if (cb_setSkipOccupiedOnType_Z == null)
				cb_setSkipOccupiedOnType_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSkipOccupiedOnType_Z);
			return cb_setSkipOccupiedOnType_Z;
		}

		static void n_SetSkipOccupiedOnType_Z (IntPtr jnienv, IntPtr native__this, bool skip)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSkipOccupiedOnType (skip);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSkipOccupiedOnType", "(Z)V", "GetSetSkipOccupiedOnType_ZHandler")]
		public virtual unsafe void SetSkipOccupiedOnType (bool skip) {
			const string __id = "setSkipOccupiedOnType.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (skip);
			// The flag set here is what `SkipOccupiedOnType` below reads back from the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setValueForWordTemp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetValueForWordTemp_Ljava_lang_String_Handler ()
		{
			if (cb_setValueForWordTemp_Ljava_lang_String_ == null)
				cb_setValueForWordTemp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValueForWordTemp_Ljava_lang_String_);
			return cb_setValueForWordTemp_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string arrives as a handle owned by the caller.
		/// </summary>
		static void n_SetValueForWordTemp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `GetString` with `DoNotTransfer` copies the Java string into a .NET string and
			// leaves the caller's local reference untouched.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetValueForWordTemp (value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setValueForWordTemp", "(Ljava/lang/String;)V", "GetSetValueForWordTemp_Ljava_lang_String_Handler")]
		public virtual unsafe void SetValueForWordTemp (string value)
		{
			const string __id = "setValueForWordTemp.(Ljava/lang/String;)V";
			// Creates a new Java string and a JNI local reference this method owns, so it must be
			// released in the `finally` below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference whether or not the Java call throws. Without this,
				// repeated calls in a long-running native frame would accumulate references
				// against the JNI local reference limit.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for `setValueInWord`, signature
		/// `(Lorg/quanelio/ararat/core/Crossword$Word;Z)V`: a word object plus a boolean.
		/// </summary>
		static Delegate cb_setValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_Z;
#pragma warning disable 0169
		static Delegate GetSetValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_ZHandler ()
		{
			if (cb_setValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_Z == null)
				cb_setValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_Z);
			return cb_setValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_Z;
		}

		static void n_SetValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_word, bool solve)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The word is wrapped from a borrowed handle; a Java null would produce a null wrapper
			// despite the `!`.
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer)!;
			__this.SetValueInWord (word, solve);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setValueInWord", "(Lorg/quanelio/ararat/core/Crossword$Word;Z)V", "GetSetValueInWord_Lorg_quanelio_ararat_core_Crossword_Word_ZHandler")]
		public virtual unsafe void SetValueInWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word, bool solve) {
			const string __id = "setValueInWord.(Lorg/quanelio/ararat/core/Crossword$Word;Z)V";
			try {
				// Two slots, filled in the parameter order of the JNI signature; swapping them
				// would pass the boolean where Java expects the object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null word becomes Java null. Otherwise `word.Handle` is read here, and
				// `KeepAlive` below keeps that handle valid until the call returns.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				__args [1] = new JniArgumentValue (solve);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (word);
			}
		}

		/// <summary>
		/// Delegate for the parameterless, void `showKeyboard`.
		/// </summary>
		static Delegate cb_showKeyboard;
#pragma warning disable 0169
		static Delegate GetShowKeyboardHandler ()
		{
			if (cb_showKeyboard == null)
				cb_showKeyboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowKeyboard);
			return cb_showKeyboard;
		}

		static void n_ShowKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowKeyboard ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("showKeyboard", "()V", "GetShowKeyboardHandler")]
		public virtual unsafe void ShowKeyboard () {
			const string __id = "showKeyboard.()V";
			// Passing `null` instead of an argument array is how a call with no parameters is
			// made.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_skipOccupiedOnType;
#pragma warning disable 0169
		static Delegate GetSkipOccupiedOnTypeHandler ()
		{
			if (cb_skipOccupiedOnType == null)
				cb_skipOccupiedOnType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SkipOccupiedOnType);
			return cb_skipOccupiedOnType;
		}

		/// <summary>
		/// Returns the managed override's result straight back to Java as the JNI boolean return
		/// value.
		/// </summary>
		static bool n_SkipOccupiedOnType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SkipOccupiedOnType ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("skipOccupiedOnType", "()Z", "GetSkipOccupiedOnTypeHandler")]
		public virtual unsafe bool SkipOccupiedOnType () {
			const string __id = "skipOccupiedOnType.()Z";
			// Reads the Java-side flag written by `SetSkipOccupiedOnType`; the boolean result is
			// returned as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for `solveChar`, signature
		/// `(Lorg/quanelio/ararat/core/Crossword$Word;IZ)Ljava/lang/String;`: word, int and boolean
		/// in, string out.
		/// </summary>
		static Delegate cb_solveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZ;
#pragma warning disable 0169
		static Delegate GetSolveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZHandler ()
		{
			if (cb_solveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZ == null)
				cb_solveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_L) n_SolveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZ);
			return cb_solveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZ;
		}

		static IntPtr n_SolveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int charIndex, bool changeInAllLists)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string local reference and returned to
			// Java; local references made in a native method are released by the JVM when that
			// method returns.
			return JNIEnv.NewString (__this.SolveChar (word, charIndex, changeInAllLists));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveChar", "(Lorg/quanelio/ararat/core/Crossword$Word;IZ)Ljava/lang/String;", "GetSolveChar_Lorg_quanelio_ararat_core_Crossword_Word_IZHandler")]
		public virtual unsafe string? SolveChar (global::Org.Quanelio.Ararat.Core.Crossword.Word word, int charIndex, bool changeInAllLists)
		{
			const string __id = "solveChar.(Lorg/quanelio/ararat/core/Crossword$Word;IZ)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments are placed in signature order: word handle, `charIndex`,
				// `changeInAllLists`.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				__args [1] = new JniArgumentValue (charIndex);
				__args [2] = new JniArgumentValue (changeInAllLists);
				// The result is a JNI object reference to the returned Java string, or a null
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` makes `GetString` copy the text into a .NET string and then
				// delete the local reference, so no separate cleanup is needed for the result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (word);
			}
		}

		/// <summary>
		/// Delegate for `solveCharTest`, one int parameter, void return.
		/// </summary>
		static Delegate cb_solveCharTest_I;
#pragma warning disable 0169
		static Delegate GetSolveCharTest_IHandler ()
		{
			if (cb_solveCharTest_I == null)
				cb_solveCharTest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SolveCharTest_I);
			return cb_solveCharTest_I;
		}

		static void n_SolveCharTest_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int `position` is forwarded unchanged; no range check is made on this side.
			__this.SolveCharTest (position);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveCharTest", "(I)V", "GetSolveCharTest_IHandler")]
		public virtual unsafe void SolveCharTest (int position) {
			const string __id = "solveCharTest.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for `solveCourtWords`, whose parameter is a `java.util.List`.
		/// </summary>
		static Delegate cb_solveCourtWords_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSolveCourtWords_Ljava_util_List_Handler ()
		{
			if (cb_solveCourtWords_Ljava_util_List_ == null)
				cb_solveCourtWords_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SolveCourtWords_Ljava_util_List_);
			return cb_solveCourtWords_Ljava_util_List_;
		}

		static void n_SolveCourtWords_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_words)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `FromJniHandle` with `DoNotTransfer` exposes the Java list as an `IList` of word
			// wrappers without taking ownership of the caller's reference.
			global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Word>? words = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.FromJniHandle (native_words, JniHandleOwnership.DoNotTransfer);
			__this.SolveCourtWords (words);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveCourtWords", "(Ljava/util/List;)V", "GetSolveCourtWords_Ljava_util_List_Handler")]
		public virtual unsafe void SolveCourtWords (global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Word>? words) {
			const string __id = "solveCourtWords.(Ljava/util/List;)V";
			// Builds or wraps a Java `List` for the managed list and returns a local reference
			// this method owns.
			IntPtr native_words = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Word>.ToLocalJniHandle (words);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_words);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees that local reference after the call, on success or failure.
				JNIEnv.DeleteLocalRef (native_words);
				// Keeps the managed list alive until Java has finished using its Java counterpart.
				GC.KeepAlive (words);
			}
		}

		/// <summary>
		/// Delegate for the parameterless `solveCrossword`.
		/// </summary>
		static Delegate cb_solveCrossword;
#pragma warning disable 0169
		static Delegate GetSolveCrosswordHandler ()
		{
			if (cb_solveCrossword == null)
				cb_solveCrossword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SolveCrossword);
			return cb_solveCrossword;
		}

		static void n_SolveCrossword (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SolveCrossword ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveCrossword", "()V", "GetSolveCrosswordHandler")]
		public virtual unsafe void SolveCrossword () {
			const string __id = "solveCrossword.()V";
			// No arguments, so the call passes `null`; all solving happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the parameterless `solveCurrentWord`.
		/// </summary>
		static Delegate cb_solveCurrentWord;
#pragma warning disable 0169
		static Delegate GetSolveCurrentWordHandler ()
		{
			if (cb_solveCurrentWord == null)
				cb_solveCurrentWord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SolveCurrentWord);
			return cb_solveCurrentWord;
		}

		static void n_SolveCurrentWord (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SolveCurrentWord ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveCurrentWord", "()V", "GetSolveCurrentWordHandler")]
		public virtual unsafe void SolveCurrentWord () {
			const string __id = "solveCurrentWord.()V";
			// Acts on whatever word the Java view currently holds as selected; nothing is passed
			// from .NET.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for the parameterless `solveCurrentWordAndClear`, a separate Java method from
		/// `solveCurrentWord`.
		/// </summary>
		static Delegate cb_solveCurrentWordAndClear;
#pragma warning disable 0169
		static Delegate GetSolveCurrentWordAndClearHandler ()
		{
			if (cb_solveCurrentWordAndClear == null)
				cb_solveCurrentWordAndClear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SolveCurrentWordAndClear);
			return cb_solveCurrentWordAndClear;
		}

		static void n_SolveCurrentWordAndClear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SolveCurrentWordAndClear ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveCurrentWordAndClear", "()V", "GetSolveCurrentWordAndClearHandler")]
		public virtual unsafe void SolveCurrentWordAndClear () {
			const string __id = "solveCurrentWordAndClear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for `solveFillwordWord`, signature
		/// `(Lorg/quanelio/ararat/core/Crossword$Word;ZZ)V`: a word and two booleans.
		/// </summary>
		static Delegate cb_solveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZ;
#pragma warning disable 0169
		static Delegate GetSolveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZHandler ()
		{
			if (cb_solveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZ == null)
				cb_solveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_V) n_SolveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZ);
			return cb_solveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZ;
		}

		/// <summary>
		/// The two booleans keep their JNI order: `setCheatFlag` first, `changeQuestionColor`
		/// second.
		/// </summary>
		static void n_SolveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_word, bool setCheatFlag, bool changeQuestionColor)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer)!;
			__this.SolveFillwordWord (word, setCheatFlag, changeQuestionColor);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveFillwordWord", "(Lorg/quanelio/ararat/core/Crossword$Word;ZZ)V", "GetSolveFillwordWord_Lorg_quanelio_ararat_core_Crossword_Word_ZZHandler")]
		public virtual unsafe void SolveFillwordWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word, bool setCheatFlag, bool changeQuestionColor) {
			const string __id = "solveFillwordWord.(Lorg/quanelio/ararat/core/Crossword$Word;ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Three slots filled in signature order; swapping the two booleans would not fail,
				// it would silently exchange their meanings.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				__args [1] = new JniArgumentValue (setCheatFlag);
				__args [2] = new JniArgumentValue (changeQuestionColor);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (word);
			}
		}

		/// <summary>
		/// Delegate for `solveWord`, taking one word object.
		/// </summary>
		static Delegate cb_solveWord_Lorg_quanelio_ararat_core_Crossword_Word_;
#pragma warning disable 0169
		static Delegate GetSolveWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_solveWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_solveWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SolveWord_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_solveWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		static void n_SolveWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer)!;
			__this.SolveWord (word);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("solveWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)V", "GetSolveWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe void SolveWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word) {
			const string __id = "solveWord.(Lorg/quanelio/ararat/core/Crossword$Word;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null word is passed as Java null; `KeepAlive` below protects the handle of a
				// non-null one for the duration of the call.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (word);
			}
		}

		/// <summary>
		/// Delegate for `switchWordDirection`, two int parameters.
		/// </summary>
		static Delegate cb_switchWordDirection_II;
#pragma warning disable 0169
		static Delegate GetSwitchWordDirection_IIHandler ()
		{
			if (cb_switchWordDirection_II == null)
				cb_switchWordDirection_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SwitchWordDirection_II);
			return cb_switchWordDirection_II;
		}

		/// <summary>
		/// `row` then `column`, in the same order as the Java signature `(II)V`.
		/// </summary>
		static void n_SwitchWordDirection_II (IntPtr jnienv, IntPtr native__this, int row, int column)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwitchWordDirection (row, column);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("switchWordDirection", "(II)V", "GetSwitchWordDirection_IIHandler")]
		public virtual unsafe void SwitchWordDirection (int row, int column) {
			const string __id = "switchWordDirection.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both ints are passed as given; row goes first, so swapping them would target the
			// transposed cell.
			__args [0] = new JniArgumentValue (row);
			__args [1] = new JniArgumentValue (column);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for `toggleSquareMark`, signature
		/// `(Lorg/quanelio/ararat/core/Crossword$Word;IZ)V`.
		/// </summary>
		static Delegate cb_toggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZ;
#pragma warning disable 0169
		static Delegate GetToggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZHandler ()
		{
			if (cb_toggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZ == null)
				cb_toggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_ToggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZ);
			return cb_toggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZ;
		}

		static void n_ToggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int square, bool mark)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The word is wrapped from a borrowed handle, then forwarded with `square` and `mark`
			// unchanged.
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleSquareMark (word, square, mark);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toggleSquareMark", "(Lorg/quanelio/ararat/core/Crossword$Word;IZ)V", "GetToggleSquareMark_Lorg_quanelio_ararat_core_Crossword_Word_IZHandler")]
		public virtual unsafe void ToggleSquareMark (global::Org.Quanelio.Ararat.Core.Crossword.Word word, int square, bool mark) {
			const string __id = "toggleSquareMark.(Lorg/quanelio/ararat/core/Crossword$Word;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Word handle, then `square`, then `mark`, matching the JNI signature order.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				__args [1] = new JniArgumentValue (square);
				__args [2] = new JniArgumentValue (mark);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (word);
			}
		}

		/// <summary>
		/// Delegate for `zoomCrossword`, one float parameter.
		/// </summary>
		static Delegate cb_zoomCrossword_F;
#pragma warning disable 0169
		static Delegate GetZoomCrossword_FHandler ()
		{
			if (cb_zoomCrossword_F == null)
				cb_zoomCrossword_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_ZoomCrossword_F);
			return cb_zoomCrossword_F;
		}

		static void n_ZoomCrossword_F (IntPtr jnienv, IntPtr native__this, float coof)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float `coof` is forwarded unchanged to the virtual managed method.
			__this.ZoomCrossword (coof);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("zoomCrossword", "(F)V", "GetZoomCrossword_FHandler")]
		public virtual unsafe void ZoomCrossword (float coof) {
			const string __id = "zoomCrossword.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is passed as a Java `float` with no scaling or clamping on this side.
			__args [0] = new JniArgumentValue (coof);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for a Java method with one float parameter and a boolean result, as its
		/// marshal type `_JniMarshal_PPF_Z` shows.
		/// </summary>
		static Delegate cb_zoomTo_F;
#pragma warning disable 0169
		static Delegate GetZoomTo_FHandler ()
		{
			if (cb_zoomTo_F == null)
				cb_zoomTo_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_Z) n_ZoomTo_F);
			return cb_zoomTo_F;
		}
#pragma warning restore 0169
	}
}
