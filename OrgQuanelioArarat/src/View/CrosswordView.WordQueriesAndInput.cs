/*
 * Exposes the Java crossword view's word lookups, cell queries, key and character input, and
 * layout methods to C#. Each one is a virtual method that forwards to the Java method with the
 * same JNI name and descriptor through _members. Most Java methods here come with two static
 * helpers. A Get…Handler builds the callback delegate once and keeps it in a static cb_ field. An
 * n_ callback is what Java runs through that delegate, so that a managed subclass override
 * executes in place of the Java body. Handles returned from Java are wrapped with
 * TransferLocalRef, so the wrapper owns them; handles arriving in callbacks use DoNotTransfer,
 * because the Java caller still owns them.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']"
	public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='findFillwordError' and count(parameter)=0]"
		[Register ("findFillwordError", "()Lorg/quanelio/ararat/view/FillwordErrorResult;", "GetFindFillwordErrorHandler")]
		public unsafe virtual FillwordErrorResult FindFillwordError ()
		{
			// JNI name and descriptor pick the Java overload that takes no parameters and returns
			// FillwordErrorResult; passing null as the argument pointer sends no arguments.
			const string __id = "findFillwordError.()Lorg/quanelio/ararat/view/FillwordErrorResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the managed wrapper, which
			// then owns and releases it; a Java null result comes back as a null managed object.
			return global::Java.Lang.Object.GetObject<FillwordErrorResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the one-argument FindFillwordError. It
		/// creates the JNINativeWrapper delegate on the first request and returns the cached
		/// instance on every later request, so each connector allocates a delegate at most once per
		/// cache miss.
		/// </summary>
		static Delegate GetFindFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_findFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_findFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_findFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Java lands here when the one-argument findFillwordError is invoked on a managed
		/// subclass. Both incoming handles are only borrowed, so they are wrapped with
		/// DoNotTransfer; the virtual call lets an override run, and the result is handed back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_FindFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindFillwordError (word));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='findFillwordError' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[Register ("findFillwordError", "(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/view/FillwordErrorResult;", "GetFindFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public unsafe virtual FillwordErrorResult FindFillwordError (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			// Crossword$Word is the JNI spelling of the nested Word class. The descriptor must
			// match the Java method exactly, or the method lookup fails when the call is made.
			const string __id = "findFillwordError.(Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/view/FillwordErrorResult;";
			try {
				// One stack slot per Java parameter, valid only for the duration of this call; it
				// must not be stored or used after the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null word is sent as a zero handle, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<FillwordErrorResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed word peer reachable until the Java call has returned, so its
				// handle cannot be collected while Java is still using it.
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for findWordByTemporaryValue; like the others, it lazily fills its static
		/// cache field and then reuses the same delegate.
		/// </summary>
		static Delegate GetFindWordByTemporaryValue_Ljava_lang_String_Handler ()
		{
			if (cb_findWordByTemporaryValue_Ljava_lang_String_ == null)
				cb_findWordByTemporaryValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindWordByTemporaryValue_Ljava_lang_String_);
			return cb_findWordByTemporaryValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for overrides of FindWordByTemporaryValue: the Java string argument is copied
		/// into a managed string without releasing the caller's reference.
		/// </summary>
		static IntPtr n_FindWordByTemporaryValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer matters here, because the string reference belongs to the Java frame
			// that made the call and freeing it would corrupt that frame.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The Word found by the override is turned into a local handle for Java; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.FindWordByTemporaryValue (value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='findWordByTemporaryValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findWordByTemporaryValue", "(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Word;", "GetFindWordByTemporaryValue_Ljava_lang_String_Handler")]
		public unsafe virtual global::Org.Quanelio.Ararat.Core.Crossword.Word FindWordByTemporaryValue (string value)
		{
			const string __id = "findWordByTemporaryValue.(Ljava/lang/String;)Lorg/quanelio/ararat/core/Crossword$Word;";
			// Creates a Java string local reference from the managed text; the finally block
			// releases it, so repeated calls do not pile up local references.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped before the finally block runs, so the string argument is
				// released only after Java has finished with it.
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and exception, so the string created above is released on
				// every path out of the method.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getCellContents; the cast selects the delegate type whose parameters fit
		/// the callback's object-and-int argument list with a reference result.
		/// </summary>
		static Delegate GetGetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_IHandler ()
		{
			if (cb_getCellContents_Lorg_quanelio_ararat_core_Crossword_Word_I == null)
				cb_getCellContents_Lorg_quanelio_ararat_core_Crossword_Word_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_I);
			return cb_getCellContents_Lorg_quanelio_ararat_core_Crossword_Word_I;
		}

		/// <summary>
		/// Callback for overrides of GetCellContents. The managed string the override returns is
		/// copied into a new Java string, and that string's handle is what Java receives.
		/// </summary>
		static IntPtr n_GetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_I (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int charIndex)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates the Java copy that becomes the native return value;
			// ownership passes to the Java caller.
			return JNIEnv.NewString (__this.GetCellContents (word, charIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCellContents' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word'] and parameter[2][@type='int']]"
		[Register ("getCellContents", "(Lorg/quanelio/ararat/core/Crossword$Word;I)Ljava/lang/String;", "GetGetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_IHandler")]
		public unsafe virtual string GetCellContents (global::Org.Quanelio.Ararat.Core.Crossword.Word word, int charIndex)
		{
			// Descriptor reads as a Word and an int in that order, returning a String.
			const string __id = "getCellContents.(Lorg/quanelio/ararat/core/Crossword$Word;I)Ljava/lang/String;";
			try {
				// Two slots, filled in the same order as the descriptor's parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				// charIndex is forwarded as a Java int exactly as given; nothing on this side
				// checks its range.
				__args [1] = new JniArgumentValue (charIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the returned reference; a Java null gives a null
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only word needs keeping alive; charIndex is a plain value copied into the
				// argument slot.
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getCellRect, cached in its own static field like the other connectors.
		/// </summary>
		static Delegate GetGetCellRect_Lorg_quanelio_ararat_core_Crossword_Word_IHandler ()
		{
			if (cb_getCellRect_Lorg_quanelio_ararat_core_Crossword_Word_I == null)
				cb_getCellRect_Lorg_quanelio_ararat_core_Crossword_Word_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetCellRect_Lorg_quanelio_ararat_core_Crossword_Word_I);
			return cb_getCellRect_Lorg_quanelio_ararat_core_Crossword_Word_I;
		}

		/// <summary>
		/// Callback for overrides of GetCellRect: the returned Android Rect peer is handed back to
		/// Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCellRect_Lorg_quanelio_ararat_core_Crossword_Word_I (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int cell)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCellRect (word, cell));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCellRect' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word'] and parameter[2][@type='int']]"
		[Register ("getCellRect", "(Lorg/quanelio/ararat/core/Crossword$Word;I)Landroid/graphics/Rect;", "GetGetCellRect_Lorg_quanelio_ararat_core_Crossword_Word_IHandler")]
		public unsafe virtual global::Android.Graphics.Rect GetCellRect (global::Org.Quanelio.Ararat.Core.Crossword.Word word, int cell)
		{
			// The Rect returned by Java is wrapped as Android.Graphics.Rect; changing that Java
			// object changes what this wrapper reads.
			const string __id = "getCellRect.(Lorg/quanelio/ararat/core/Crossword$Word;I)Landroid/graphics/Rect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				// The cell index is passed unchanged as an int argument.
				__args [1] = new JniArgumentValue (cell);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Rect handle, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getCellsForWord, built on first use and reused afterwards.
		/// </summary>
		static Delegate GetGetCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_getCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_getCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_getCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Callback for overrides of GetCellsForWord: whatever IList&lt;Cell&gt; the override
		/// returns is converted into a Java list handle by JavaList&lt;Cell&gt;.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.ToLocalJniHandle (__this.GetCellsForWord (word));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCellsForWord' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[Register ("getCellsForWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)Ljava/util/ArrayList;", "GetGetCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell> GetCellsForWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			// The descriptor declares java.util.ArrayList as the Java return type, while the
			// managed signature exposes the same list as IList<View.Cell>.
			const string __id = "getCellsForWord.(Lorg/quanelio/ararat/core/Crossword$Word;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned list handle as a JavaList<Cell>, taking over
				// the local reference; a Java null yields a null list.
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getValuesFromWord; its cache field stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate GetGetValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_getValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_getValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_getValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Callback for overrides of GetValuesFromWord: it resolves the Java Word without taking
		/// ownership and returns the override's string as a new Java string.
		/// </summary>
		static IntPtr n_GetValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newWord)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word newWord = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_newWord, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetValuesFromWord (newWord));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getValuesFromWord' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[Register ("getValuesFromWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)Ljava/lang/String;", "GetGetValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public unsafe virtual string GetValuesFromWord (global::Org.Quanelio.Ararat.Core.Crossword.Word newWord)
		{
			// Descriptor takes one Word and returns a String.
			const string __id = "getValuesFromWord.(Lorg/quanelio/ararat/core/Crossword$Word;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null newWord is passed as a zero handle.
				__args [0] = new JniArgumentValue ((newWord == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newWord).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result string is copied into managed memory and its local reference is
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds newWord alive until the Java call is done reading its handle.
				GC.KeepAlive (newWord);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getWord; the delegate type matches a callback that takes two ints and
		/// returns a reference.
		/// </summary>
		static Delegate GetGetWord_IIHandler ()
		{
			if (cb_getWord_II == null)
				cb_getWord_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetWord_II);
			return cb_getWord_II;
		}

		/// <summary>
		/// Callback for overrides of GetWord. The two ints arrive as raw Java ints and reach the
		/// override unchanged, with no validation or enum conversion.
		/// </summary>
		static IntPtr n_GetWord_II (IntPtr jnienv, IntPtr native__this, int wordDirection, int wordNumber)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWord (wordDirection, wordNumber));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getWord' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getWord", "(II)Lorg/quanelio/ararat/core/Crossword$Word;", "GetGetWord_IIHandler")]
		public unsafe virtual global::Org.Quanelio.Ararat.Core.Crossword.Word GetWord (int wordDirection, int wordNumber)
		{
			// The (II) in the descriptor stands for the two int parameters in order, so swapping
			// wordDirection and wordNumber would hand each value to the wrong Java parameter.
			const string __id = "getWord.(II)Lorg/quanelio/ararat/core/Crossword$Word;";
			// No try/finally here, because both arguments are primitives and no managed object has
			// to be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (wordDirection);
			__args [1] = new JniArgumentValue (wordNumber);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// A Java null result, for example when no word matches, comes back as a null Word.
			return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getmBitmapOffset, built once and cached.
		/// </summary>
		static Delegate GetGetmBitmapOffsetHandler ()
		{
			if (cb_getmBitmapOffset == null)
				cb_getmBitmapOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetmBitmapOffset);
			return cb_getmBitmapOffset;
		}

		/// <summary>
		/// Callback for overrides of GetmBitmapOffset: the override's PointF is converted into a
		/// local handle for Java.
		/// </summary>
		static IntPtr n_GetmBitmapOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetmBitmapOffset ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getmBitmapOffset' and count(parameter)=0]"
		[Register ("getmBitmapOffset", "()Landroid/graphics/PointF;", "GetGetmBitmapOffsetHandler")]
		public unsafe virtual global::Android.Graphics.PointF GetmBitmapOffset ()
		{
			// A method with no parameters, so the argument pointer is null and no stack array is
			// allocated.
			const string __id = "getmBitmapOffset.()Landroid/graphics/PointF;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned PointF, taking ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getmPuzzleCells, cached like the others.
		/// </summary>
		static Delegate GetGetmPuzzleCellsHandler ()
		{
			if (cb_getmPuzzleCells == null)
				cb_getmPuzzleCells = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetmPuzzleCells);
			return cb_getmPuzzleCells;
		}

		/// <summary>
		/// Callback for overrides of GetmPuzzleCells: JNIEnv.NewArray builds a Java array from the
		/// managed jagged array, so Java receives an array of Cell arrays.
		/// </summary>
		static IntPtr n_GetmPuzzleCells (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetmPuzzleCells ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getmPuzzleCells' and count(parameter)=0]"
		[Register ("getmPuzzleCells", "()[[Lorg/quanelio/ararat/view/Cell;", "GetGetmPuzzleCellsHandler")]
		public unsafe virtual global::Org.Quanelio.Ararat.View.Cell[][] GetmPuzzleCells ()
		{
			// The [[ prefix in the descriptor marks a two-dimensional Java array, meaning an array
			// whose elements are Cell arrays.
			const string __id = "getmPuzzleCells.()[[Lorg/quanelio/ararat/view/Cell;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray is told that each element is a Cell[], so it converts the outer Java array
			// row by row; the cast then gives the jagged Cell[][] shape, where rows are separate
			// arrays.
			return (global::Org.Quanelio.Ararat.View.Cell[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.View.Cell[]));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for handleBackspace; the delegate shape takes only the environment and this
		/// pointers and returns nothing.
		/// </summary>
		static Delegate GetHandleBackspaceHandler ()
		{
			if (cb_handleBackspace == null)
				cb_handleBackspace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HandleBackspace);
			return cb_handleBackspace;
		}

		/// <summary>
		/// Callback for overrides of HandleBackspace: it resolves the Java this to its managed peer
		/// and runs the virtual method, so a subclass override replaces the Java behaviour.
		/// </summary>
		static void n_HandleBackspace (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandleBackspace ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='handleBackspace' and count(parameter)=0]"
		[Register ("handleBackspace", "()V", "GetHandleBackspaceHandler")]
		protected unsafe virtual void HandleBackspace ()
		{
			// Protected, so only subclasses call it directly; a void Java call goes through
			// InvokeVirtualVoidMethod, and there is nothing to wrap afterwards.
			const string __id = "handleBackspace.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for handleInput; the delegate shape carries a single char argument.
		/// </summary>
		static Delegate GetHandleInput_CHandler ()
		{
			if (cb_handleInput_C == null)
				cb_handleInput_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_HandleInput_C);
			return cb_handleInput_C;
		}

		/// <summary>
		/// Callback for overrides of HandleInput. A Java char and a C# char are both 16-bit UTF-16
		/// code units, so the value passes through without conversion.
		/// </summary>
		static void n_HandleInput_C (IntPtr jnienv, IntPtr native__this, char ch)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandleInput (ch);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='handleInput' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("handleInput", "(C)V", "GetHandleInput_CHandler")]
		protected unsafe virtual void HandleInput (char ch)
		{
			const string __id = "handleInput.(C)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The character is stored directly in the argument slot; there is no object handle to
			// keep alive, so no finally block is needed.
			__args [0] = new JniArgumentValue (ch);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for initializeCrossword, cached in its own static field.
		/// </summary>
		static Delegate GetInitializeCrossword_Lorg_quanelio_ararat_core_Crossword_Handler ()
		{
			if (cb_initializeCrossword_Lorg_quanelio_ararat_core_Crossword_ == null)
				cb_initializeCrossword_Lorg_quanelio_ararat_core_Crossword_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitializeCrossword_Lorg_quanelio_ararat_core_Crossword_);
			return cb_initializeCrossword_Lorg_quanelio_ararat_core_Crossword_;
		}

		/// <summary>
		/// Callback for overrides of InitializeCrossword: the crossword handle is borrowed from
		/// Java, wrapped without ownership, and handed to the virtual method.
		/// </summary>
		static void n_InitializeCrossword_Lorg_quanelio_ararat_core_Crossword_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crossword)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword crossword = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (native_crossword, JniHandleOwnership.DoNotTransfer);
			__this.InitializeCrossword (crossword);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='initializeCrossword' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword']]"
		[Register ("initializeCrossword", "(Lorg/quanelio/ararat/core/Crossword;)V", "GetInitializeCrossword_Lorg_quanelio_ararat_core_Crossword_Handler")]
		public unsafe virtual void InitializeCrossword (global::Org.Quanelio.Ararat.Core.Crossword crossword)
		{
			// Descriptor takes one Crossword and returns void.
			const string __id = "initializeCrossword.(Lorg/quanelio/ararat/core/Crossword;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null crossword is forwarded as a zero handle; no check happens on this side.
				__args [0] = new JniArgumentValue ((crossword == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crossword).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the crossword peer reachable until the Java method returns.
				GC.KeepAlive (crossword);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for isSquareMarked; its delegate type returns a boolean, not a reference.
		/// </summary>
		static Delegate GetIsSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_IHandler ()
		{
			if (cb_isSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_I == null)
				cb_isSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_IsSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_I);
			return cb_isSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_I;
		}

		/// <summary>
		/// Callback for overrides of IsSquareMarked. The bool result goes straight back to Java,
		/// because a primitive needs no handle conversion.
		/// </summary>
		static bool n_IsSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_I (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int square)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			return __this.IsSquareMarked (word, square);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='isSquareMarked' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word'] and parameter[2][@type='int']]"
		[Register ("isSquareMarked", "(Lorg/quanelio/ararat/core/Crossword$Word;I)Z", "GetIsSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_IHandler")]
		public unsafe virtual bool IsSquareMarked (global::Org.Quanelio.Ararat.Core.Crossword.Word word, int square)
		{
			// The Z at the end of the descriptor is the JNI code for a boolean return.
			const string __id = "isSquareMarked.(Lorg/quanelio/ararat/core/Crossword$Word;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				__args [1] = new JniArgumentValue (square);
				// The return sits inside the try, so the finally still runs after the call and
				// keeps word alive for its whole duration.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onKey; the delegate carries a view reference, an int key code and an event
		/// reference, and returns a boolean.
		/// </summary>
		static Delegate GetOnKey_Landroid_view_View_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_ == null)
				cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_OnKey_Landroid_view_View_ILandroid_view_KeyEvent_);
			return cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Java reaches this callback when onKey runs on a managed subclass. It converts each Java
		/// argument to its managed form before calling the virtual OnKey.
		/// </summary>
		static bool n_OnKey_Landroid_view_View_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int native_keyCode, IntPtr native_e)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			// The raw Java key code is cast to Keycode without checking that it is a defined
			// member, so codes the enum does not name still pass through as their numeric value.
			global::Android.Views.Keycode keyCode = (global::Android.Views.Keycode) native_keyCode;
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnKey (v, keyCode, e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='onKey' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='android.view.KeyEvent']]"
		[Register ("onKey", "(Landroid/view/View;ILandroid/view/KeyEvent;)Z", "GetOnKey_Landroid_view_View_ILandroid_view_KeyEvent_Handler")]
		public unsafe virtual bool OnKey (global::Android.Views.View v, [global::Android.Runtime.GeneratedEnum] global::Android.Views.Keycode keyCode, global::Android.Views.KeyEvent e)
		{
			// OnKey fulfils View.IOnKeyListener from the class declaration, which lets the view be
			// registered as its own key listener; the descriptor takes a View, an int and a
			// KeyEvent and returns a boolean.
			const string __id = "onKey.(Landroid/view/View;ILandroid/view/KeyEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				__args [1] = new JniArgumentValue ((int) keyCode);
				__args [2] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Both object arguments are held until the Java call returns; keyCode is a value
				// and needs no such care.
				GC.KeepAlive (v);
				GC.KeepAlive (e);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for openAllSameChars, built on first use.
		/// </summary>
		static Delegate GetOpenAllSameChars_Ljava_lang_String_Handler ()
		{
			if (cb_openAllSameChars_Ljava_lang_String_ == null)
				cb_openAllSameChars_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenAllSameChars_Ljava_lang_String_);
			return cb_openAllSameChars_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for overrides of OpenAllSameChars: it copies the borrowed Java string into
		/// managed text and calls the virtual method.
		/// </summary>
		static void n_OpenAllSameChars_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.OpenAllSameChars (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='openAllSameChars' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openAllSameChars", "(Ljava/lang/String;)V", "GetOpenAllSameChars_Ljava_lang_String_Handler")]
		public unsafe virtual void OpenAllSameChars (string value)
		{
			// Descriptor takes a String and returns nothing.
			const string __id = "openAllSameChars.(Ljava/lang/String;)V";
			// This Java string is created only for this call and released in the finally block
			// below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string whether the Java call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for openFirstLetterOfAllWordsFillwords, cached after the first request.
		/// </summary>
		static Delegate GetOpenFirstLetterOfAllWordsFillwordsHandler ()
		{
			if (cb_openFirstLetterOfAllWordsFillwords == null)
				cb_openFirstLetterOfAllWordsFillwords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OpenFirstLetterOfAllWordsFillwords);
			return cb_openFirstLetterOfAllWordsFillwords;
		}

		/// <summary>
		/// Callback for overrides: the returned list holds Core.Crossword.Cell items, a different
		/// Cell type from the View.Cell used by GetCellsForWord.
		/// </summary>
		static IntPtr n_OpenFirstLetterOfAllWordsFillwords (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Cell>.ToLocalJniHandle (__this.OpenFirstLetterOfAllWordsFillwords ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='openFirstLetterOfAllWordsFillwords' and count(parameter)=0]"
		[Register ("openFirstLetterOfAllWordsFillwords", "()Ljava/util/ArrayList;", "GetOpenFirstLetterOfAllWordsFillwordsHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.Core.Crossword.Cell> OpenFirstLetterOfAllWordsFillwords ()
		{
			// A method with no parameters that returns java.util.ArrayList.
			const string __id = "openFirstLetterOfAllWordsFillwords.()Ljava/util/ArrayList;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned list as a JavaList of Core.Crossword.Cell, taking ownership of
			// its local reference.
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.Core.Crossword.Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for recomputePuzzleRect; the delegate has the void, parameterless shape.
		/// </summary>
		static Delegate GetRecomputePuzzleRectHandler ()
		{
			if (cb_recomputePuzzleRect == null)
				cb_recomputePuzzleRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecomputePuzzleRect);
			return cb_recomputePuzzleRect;
		}

		/// <summary>
		/// Callback for overrides of RecomputePuzzleRect: it resolves the peer and runs the virtual
		/// method.
		/// </summary>
		static void n_RecomputePuzzleRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecomputePuzzleRect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='recomputePuzzleRect' and count(parameter)=0]"
		[Register ("recomputePuzzleRect", "()V", "GetRecomputePuzzleRectHandler")]
		public unsafe virtual void RecomputePuzzleRect ()
		{
			// A void call with no arguments.
			const string __id = "recomputePuzzleRect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for regenerateBitmaps; it follows the same create-once-then-reuse pattern
		/// through its own static cache field.
		/// </summary>
		static Delegate GetRegenerateBitmapsHandler ()
		{
			if (cb_regenerateBitmaps == null)
				cb_regenerateBitmaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegenerateBitmaps);
			return cb_regenerateBitmaps;
		}
#pragma warning restore 0169
	}
}
#pragma warning restore 1591
