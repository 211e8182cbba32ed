/*
 * Exposes a set of the crossword view's Java methods to C#, and lets Java calls to those same
 * methods reach C# overrides. Each Java method has three parts. A public virtual C# method packs
 * its arguments into a JniArgumentValue array and invokes the Java method through _members, by
 * name and JNI signature. A static getter creates the callback delegate once and caches it. A
 * static n_ callback, which that delegate wraps, turns raw JNI handles back into managed objects
 * and calls the virtual C# method. The Register attribute on each C# method ties the Java name,
 * the signature and the getter together, so all three must stay consistent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View
{
	public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener
	{
#pragma warning disable 0169
		/// <summary>
		/// This is the getter named in the Register attribute below. The runtime asks it for a
		/// delegate when binding the Java method, so a Java call to SetLanguageDictionary ends up
		/// in n_SetLanguageDictionary_Ljava_util_HashMap_.
		/// </summary>
		static Delegate? GetSetLanguageDictionary_Ljava_util_HashMap_Handler()
		{
			// The delegate is built only on the first request and then reused from the static
			// field. Its delegate type must match the n_ method's parameters and return type
			// exactly.
			if (cb_SetLanguageDictionary_Ljava_util_HashMap_ == null)
				cb_SetLanguageDictionary_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLanguageDictionary_Ljava_util_HashMap_);
			return cb_SetLanguageDictionary_Ljava_util_HashMap_;
		}

		/// <summary>
		/// This is the entry point from Java. It receives the JNI environment, the Java object the
		/// method was called on, and a borrowed reference to the HashMap argument.
		/// </summary>
		static void n_SetLanguageDictionary_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_dictionary)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this; the call only
			// finds or creates the managed peer. The null-forgiving operator relies on Java always
			// supplying a receiver for an instance method.
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Views the Java HashMap as an IDictionary of Character to Character without taking
			// ownership of the caller's reference.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Character, global::Java.Lang.Character>? dictionary = global::Android.Runtime.JavaDictionary<global::Java.Lang.Character, global::Java.Lang.Character>.FromJniHandle(native_dictionary, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so an override in a C# subclass runs for
			// calls that start in Java.
			__this.SetLanguageDictionary(dictionary);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='SetLanguageDictionary' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register("SetLanguageDictionary", "(Ljava/util/HashMap;)V", "GetSetLanguageDictionary_Ljava_util_HashMap_Handler")]
		public virtual unsafe void SetLanguageDictionary(global::System.Collections.Generic.IDictionary<global::Java.Lang.Character, global::Java.Lang.Character>? dictionary)
		{
			// Produces a local JNI reference for the dictionary that Java can receive. It is
			// deleted in the finally block, so nothing may keep it after this call.
			IntPtr native_dictionary = global::Android.Runtime.JavaDictionary<global::Java.Lang.Character, global::Java.Lang.Character>.ToLocalJniHandle(dictionary);
			// The finally block frees the local reference even if the Java method throws. Local
			// references are limited per JNI frame, so leaking one on every call could overflow
			// the table over repeated calls.
			try {
				// A one-slot argument buffer on the stack. It lives only for this call, which is
				// all the invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_dictionary);
				// The string is the Java method name, a dot, and its JNI signature. It must match
				// the Register attribute exactly, or the method lookup fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetLanguageDictionary.(Ljava/util/HashMap;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dictionary);
				// Keeps the managed dictionary reachable until the Java call has returned, so the
				// collector cannot reclaim it while Java may still be using what it wraps.
				GC.KeepAlive (dictionary);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for SetScaleDefault. Its callback takes the float directly because
		/// primitives cross JNI by value.
		/// </summary>
		static Delegate? GetSetScaleDefault_FHandler()
		{
			if (cb_SetScaleDefault_F == null)
				cb_SetScaleDefault_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_SetScaleDefault_F);
			return cb_SetScaleDefault_F;
		}

		/// <summary>
		/// Only the receiver needs a handle lookup here; the float arrives already usable.
		/// </summary>
		static void n_SetScaleDefault_F(IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetScaleDefault(value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='SetScaleDefault' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register("SetScaleDefault", "(F)V", "GetSetScaleDefault_FHandler")]
		public virtual unsafe void SetScaleDefault(float value)
		{
			// No try/finally is needed: a float argument creates no JNI reference to free and no
			// managed object to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (value);
			// The signature (F)V means one float parameter and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("SetScaleDefault.(F)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the parameterless overload of calculateCrosswordHeight. It has its own cache
		/// field, separate from the int overload, because each Java signature is registered on its
		/// own.
		/// </summary>
		static Delegate? GetCalculateCrosswordHeightHandler()
		{
			if (cb_calculateCrosswordHeight == null)
				cb_calculateCrosswordHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_CalculateCrosswordHeight);
			return cb_calculateCrosswordHeight;
		}

		/// <summary>
		/// The float returned by the C# method goes back to Java unchanged.
		/// </summary>
		static float n_CalculateCrosswordHeight(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalculateCrosswordHeight ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='calculateCrosswordHeight' and count(parameter)=0]"
		[global::Android.Runtime.Register("calculateCrosswordHeight", "()F", "GetCalculateCrosswordHeightHandler")]
		public virtual unsafe float CalculateCrosswordHeight()
		{
			// Passing null as the argument pointer is how a method with no parameters is invoked.
			// The signature ()F selects this overload rather than the one taking an int.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("calculateCrosswordHeight.()F", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the int overload of calculateCrosswordHeight. Its delegate has an int
		/// parameter and a float result, matching n_CalculateCrosswordHeight_I.
		/// </summary>
		static Delegate? GetCalculateCrosswordHeight_IHandler()
		{
			if (cb_calculateCrosswordHeight_I == null)
				cb_calculateCrosswordHeight_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_F)n_CalculateCrosswordHeight_I);
			return cb_calculateCrosswordHeight_I;
		}

		/// <summary>
		/// The height comes from Java as a plain int and is forwarded unchanged to the C# overload.
		/// </summary>
		static float n_CalculateCrosswordHeight_I(IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalculateCrosswordHeight (height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='calculateCrosswordHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("calculateCrosswordHeight", "(I)F", "GetCalculateCrosswordHeight_IHandler")]
		public virtual unsafe float CalculateCrosswordHeight(int height)
		{
			// The int is copied into the stack buffer; as with any primitive, nothing is left to
			// release afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (height);
			// (I)F resolves the same Java name to a different method than the parameterless call
			// above. Changing either signature string alone would bind the wrong overload or none.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("calculateCrosswordHeight.(I)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The width methods mirror the height pair. Keep each Register signature, delegate cast
		/// and Invoke string in step whenever one of them changes.
		/// </summary>
		static Delegate? GetCalculateCrosswordWidthHandler()
		{
			if (cb_calculateCrosswordWidth == null)
				cb_calculateCrosswordWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_CalculateCrosswordWidth);
			return cb_calculateCrosswordWidth;
		}

		/// <summary>
		/// The parameterless width callback; it is wired to its own cached delegate, separate from
		/// the int-taking one.
		/// </summary>
		static float n_CalculateCrosswordWidth(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalculateCrosswordWidth ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='calculateCrosswordWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register("calculateCrosswordWidth", "()F", "GetCalculateCrosswordWidthHandler")]
		public virtual unsafe float CalculateCrosswordWidth()
		{
			// ()F picks the overload of calculateCrosswordWidth with no arguments.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("calculateCrosswordWidth.()F", this, null);
		}

#pragma warning disable 0169
		static Delegate? GetCalculateCrosswordWidth_IHandler()
		{
			if (cb_calculateCrosswordWidth_I == null)
				cb_calculateCrosswordWidth_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_F)n_CalculateCrosswordWidth_I);
			return cb_calculateCrosswordWidth_I;
		}

		/// <summary>
		/// The int width is passed through exactly as Java supplied it.
		/// </summary>
		static float n_CalculateCrosswordWidth_I(IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalculateCrosswordWidth (width);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='calculateCrosswordWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("calculateCrosswordWidth", "(I)F", "GetCalculateCrosswordWidth_IHandler")]
		public virtual unsafe float CalculateCrosswordWidth(int width)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (width);
			// Uses (I)F, so the call reaches the int overload of calculateCrosswordWidth.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("calculateCrosswordWidth.(I)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for checkIfContainsTheSameCell, whose callback takes two references and returns a
		/// bool.
		/// </summary>
		static Delegate? GetCheckIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_Handler()
		{
			if (cb_checkIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_ == null)
				cb_checkIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_CheckIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_);
			return cb_checkIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_;
		}

		/// <summary>
		/// Java passes a Crossword.Cell array and a view Cell. The array reaches C# as a separate
		/// managed copy, so changes made in C# have to be copied back for Java to see them.
		/// </summary>
		static bool n_CheckIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_(IntPtr jnienv, IntPtr native__this, IntPtr native_cells, IntPtr native_cell)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed Cell[] from the Java array; typeof supplies the element
			// type used to wrap each element.
			global::Org.Quanelio.Ararat.Core.Crossword.Cell[]? cells = (global::Org.Quanelio.Ararat.Core.Crossword.Cell[]?) global::Android.Runtime.JNIEnv.GetArray(native_cells, JniHandleOwnership.DoNotTransfer, typeof(global::Org.Quanelio.Ararat.Core.Crossword.Cell));
			global::Org.Quanelio.Ararat.View.Cell? cell = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.Cell>(native_cell, JniHandleOwnership.DoNotTransfer);
			// The result is held in __ret so the copy-back below can run before the method
			// returns.
			bool __ret = __this.CheckIfContainsTheSameCell (cells, cell);
			// Copies the managed elements back into the Java array, so any slot the C# override
			// replaced is visible to the Java caller. The copy is skipped when no managed array
			// was produced.
			if (cells != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.Quanelio.Ararat.Core.Crossword.Cell>(cells, native_cells);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='checkIfContainsTheSameCell' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Cell[]'] and parameter[2][@type='org.quanelio.ararat.view.Cell']]"
		[global::Android.Runtime.Register("checkIfContainsTheSameCell", "([Lorg/quanelio/ararat/core/Crossword$Cell;Lorg/quanelio/ararat/view/Cell;)Z", "GetCheckIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_Handler")]
		public virtual unsafe bool CheckIfContainsTheSameCell(global::Org.Quanelio.Ararat.Core.Crossword.Cell[]? cells, global::Org.Quanelio.Ararat.View.Cell? cell)
		{
			// Builds a new Java array from the managed cells. Java works on this copy, not on the
			// C# array itself.
			IntPtr native_cells = global::Android.Runtime.JNIEnv.NewArray(cells);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_cells);
				// A null cell is passed as a zero handle, which Java sees as null. Otherwise the
				// peer's own handle is passed without creating a new reference, so cell only needs
				// KeepAlive, not deletion.
				__args [1] = new JniArgumentValue (cell == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkIfContainsTheSameCell.([Lorg/quanelio/ararat/core/Crossword$Cell;Lorg/quanelio/ararat/view/Cell;)Z", this, __args);
			} finally {
				// The copy-back sits in finally, so elements Java wrote into its array reach the
				// caller's cells even when the Java call throws. The array reference is freed only
				// inside this branch.
				if (cells != null) {
					// If Java stored a different Cell at index 1, cells[1] afterwards refers to
					// that object's managed wrapper.
					global::Android.Runtime.JNIEnv.CopyArray<global::Org.Quanelio.Ararat.Core.Crossword.Cell>(native_cells, cells);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cells);
				}
				GC.KeepAlive (cells);
				// Both arguments stay reachable until the Java call and the copy-back are
				// finished.
				GC.KeepAlive (cell);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the single-argument checkWordFillword. Its callback takes one reference and
		/// returns one.
		/// </summary>
		static Delegate? GetCheckWordFillword_Ljava_util_ArrayList_Handler()
		{
			if (cb_checkWordFillword_Ljava_util_ArrayList_ == null)
				cb_checkWordFillword_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_CheckWordFillword_Ljava_util_ArrayList_);
			return cb_checkWordFillword_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Object results travel back to Java as an IntPtr handle rather than a managed object.
		/// </summary>
		static IntPtr n_CheckWordFillword_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectedCells)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Views the Java ArrayList as an IList of view Cell without taking ownership of the
			// reference.
			global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell>? selectedCells = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.FromJniHandle(native_selectedCells, JniHandleOwnership.DoNotTransfer);
			// Creates a fresh local reference to the returned Word for Java to take as the
			// method's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.CheckWordFillword(selectedCells));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='checkWordFillword' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register("checkWordFillword", "(Ljava/util/ArrayList;)Lorg/quanelio/ararat/core/Crossword$Word;", "GetCheckWordFillword_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word? CheckWordFillword(global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell>? selectedCells)
		{
			// Converts the managed list into a local JNI reference that can be passed as the
			// ArrayList argument. It is deleted in the finally block.
			IntPtr native_selectedCells = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.ToLocalJniHandle(selectedCells);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_selectedCells);
				// __rm is the raw reference to the Word that the Java method returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkWordFillword.(Ljava/util/ArrayList;)Lorg/quanelio/ararat/core/Crossword$Word;", this, __args);
				// TransferLocalRef hands ownership of that reference to the wrapper, so it is not
				// deleted here. The return type is nullable because Java may return no word.
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedCells);
				GC.KeepAlive (selectedCells);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the two-argument checkWordFillword, which takes the selected cells plus a
		/// Word and returns a Word.
		/// </summary>
		static Delegate? GetCheckWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_Handler()
		{
			if (cb_checkWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_checkWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_CheckWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_checkWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Takes borrowed references for both the list and the word, and returns a new local
		/// reference.
		/// </summary>
		static IntPtr n_CheckWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_(IntPtr jnienv, IntPtr native__this, IntPtr native_selectedCells, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell>? selectedCells = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.FromJniHandle(native_selectedCells, JniHandleOwnership.DoNotTransfer);
			// The word is wrapped without taking ownership, in the same way as the receiver.
			global::Org.Quanelio.Ararat.Core.Crossword.Word? word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word>(native_word, JniHandleOwnership.DoNotTransfer);
			// The C# overload's result is handed to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.CheckWordFillword(selectedCells, word));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='checkWordFillword' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[global::Android.Runtime.Register("checkWordFillword", "(Ljava/util/ArrayList;Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;", "GetCheckWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword.Word? CheckWordFillword(global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.Cell>? selectedCells, global::Org.Quanelio.Ararat.Core.Crossword.Word? word)
		{
			// Only the list gets a new local reference; the word's existing handle is passed
			// directly below.
			IntPtr native_selectedCells = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.Cell>.ToLocalJniHandle(selectedCells);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_selectedCells);
				// A null word is sent as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkWordFillword.(Ljava/util/ArrayList;Lorg/quanelio/ararat/core/Crossword$Word;)Lorg/quanelio/ararat/core/Crossword$Word;", this, __args);
				// Ownership of the returned reference moves to the wrapper, exactly as in the
				// single-argument overload.
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the list reference created above. The word's handle belongs to its
				// wrapper and must not be deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedCells);
				GC.KeepAlive (selectedCells);
				// Keeps the word's wrapper alive until the Java call has returned.
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for clearBitmap; the callback has no arguments and no result.
		/// </summary>
		static Delegate? GetClearBitmapHandler()
		{
			if (cb_clearBitmap == null)
				cb_clearBitmap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearBitmap);
			return cb_clearBitmap;
		}

		/// <summary>
		/// Resolves the receiver and forwards the call, with nothing to convert.
		/// </summary>
		static void n_ClearBitmap(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearBitmap ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='clearBitmap' and count(parameter)=0]"
		[global::Android.Runtime.Register("clearBitmap", "()V", "GetClearBitmapHandler")]
		public virtual unsafe void ClearBitmap()
		{
			// With no arguments and no result, nothing needs freeing or keeping alive.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearBitmap.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for clearSelectedFillwords, another no-argument void method with its own cache
		/// field.
		/// </summary>
		static Delegate? GetClearSelectedFillwordsHandler()
		{
			if (cb_clearSelectedFillwords == null)
				cb_clearSelectedFillwords = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearSelectedFillwords);
			return cb_clearSelectedFillwords;
		}

		/// <summary>
		/// Callback that forwards a Java call of clearSelectedFillwords to the C# virtual method.
		/// </summary>
		static void n_ClearSelectedFillwords(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearSelectedFillwords ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='clearSelectedFillwords' and count(parameter)=0]"
		[global::Android.Runtime.Register("clearSelectedFillwords", "()V", "GetClearSelectedFillwordsHandler")]
		public virtual unsafe void ClearSelectedFillwords()
		{
			// Invoked with the signature ()V and a null argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearSelectedFillwords.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for clearWord, cached in the same lazy way as the others.
		/// </summary>
		static Delegate? GetClearWordHandler()
		{
			if (cb_clearWord == null)
				cb_clearWord = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearWord);
			return cb_clearWord;
		}

		/// <summary>
		/// Forwards Java calls of clearWord to the overridable C# method.
		/// </summary>
		static void n_ClearWord(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearWord ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='clearWord' and count(parameter)=0]"
		[global::Android.Runtime.Register("clearWord", "()V", "GetClearWordHandler")]
		public virtual unsafe void ClearWord()
		{
			// Signature ()V: no parameters and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearWord.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for clearWordWithoutCrossedWords, whose callback takes one object reference and
		/// returns nothing.
		/// </summary>
		static Delegate? GetClearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_Handler()
		{
			if (cb_clearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_clearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ClearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_clearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		/// <summary>
		/// Receives a borrowed reference to the Word passed from Java.
		/// </summary>
		static void n_ClearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_(IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The word is wrapped without taking ownership.
			global::Org.Quanelio.Ararat.Core.Crossword.Word? word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word>(native_word, JniHandleOwnership.DoNotTransfer);
			__this.ClearWordWithoutCrossedWords (word);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='clearWordWithoutCrossedWords' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[global::Android.Runtime.Register("clearWordWithoutCrossedWords", "(Lorg/quanelio/ararat/core/Crossword$Word;)V", "GetClearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe void ClearWordWithoutCrossedWords(global::Org.Quanelio.Ararat.Core.Crossword.Word? word)
		{
			// The try exists only so that the word can be kept alive in finally; passing its
			// existing handle creates no reference that would need deleting.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null word is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearWordWithoutCrossedWords.(Lorg/quanelio/ararat/core/Crossword$Word;)V", this, __args);
			} finally {
				// Ensures the word's wrapper outlives the Java call that is using its handle.
				GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for constrainScaling; its callback returns a boolean.
		/// </summary>
		static Delegate? GetConstrainScalingHandler()
		{
			if (cb_constrainScaling == null)
				cb_constrainScaling = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ConstrainScaling);
			return cb_constrainScaling;
		}

		/// <summary>
		/// The C# bool is handed back to Java as the callback's result.
		/// </summary>
		static bool n_ConstrainScaling(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConstrainScaling ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='constrainScaling' and count(parameter)=0]"
		[global::Android.Runtime.Register("constrainScaling", "()Z", "GetConstrainScalingHandler")]
		public virtual unsafe bool ConstrainScaling()
		{
			// InvokeVirtualBooleanMethod converts the JNI boolean result to a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("constrainScaling.()Z", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for constrainTranslation, a no-argument void method.
		/// </summary>
		static Delegate? GetConstrainTranslationHandler()
		{
			if (cb_constrainTranslation == null)
				cb_constrainTranslation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ConstrainTranslation);
			return cb_constrainTranslation;
		}

		/// <summary>
		/// Forwards Java calls of constrainTranslation to the overridable C# method.
		/// </summary>
		static void n_ConstrainTranslation(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConstrainTranslation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='constrainTranslation' and count(parameter)=0]"
		[global::Android.Runtime.Register("constrainTranslation", "()V", "GetConstrainTranslationHandler")]
		public virtual unsafe void ConstrainTranslation()
		{
			// Invoked with a null argument pointer because the method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("constrainTranslation.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for coordinatesCell, which maps an int argument to a float result.
		/// </summary>
		static Delegate? GetCoordinatesCell_IHandler()
		{
			if (cb_coordinatesCell_I == null)
				cb_coordinatesCell_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_F)n_CoordinatesCell_I);
			return cb_coordinatesCell_I;
		}

		/// <summary>
		/// The int position arrives by value and is forwarded unchanged.
		/// </summary>
		static float n_CoordinatesCell_I(IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CoordinatesCell (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='coordinatesCell' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("coordinatesCell", "(I)F", "GetCoordinatesCell_IHandler")]
		public virtual unsafe float CoordinatesCell(int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (position);
			// The float result is returned exactly as Java produced it.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("coordinatesCell.(I)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for coordinatesCellColumnWithOffset. It shares the (I)F shape with
		/// coordinatesCell, so only the method name tells the two apart.
		/// </summary>
		static Delegate? GetCoordinatesCellColumnWithOffset_IHandler()
		{
			if (cb_coordinatesCellColumnWithOffset_I == null)
				cb_coordinatesCellColumnWithOffset_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_F)n_CoordinatesCellColumnWithOffset_I);
			return cb_coordinatesCellColumnWithOffset_I;
		}

		/// <summary>
		/// Forwards the position to the column-with-offset C# method.
		/// </summary>
		static float n_CoordinatesCellColumnWithOffset_I(IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CoordinatesCellColumnWithOffset (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='coordinatesCellColumnWithOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("coordinatesCellColumnWithOffset", "(I)F", "GetCoordinatesCellColumnWithOffset_IHandler")]
		public virtual unsafe float CoordinatesCellColumnWithOffset(int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (position);
			// The name in the string is the only thing separating this call from coordinatesCell
			// and coordinatesCellRowWithOffset, which have the same signature.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("coordinatesCellColumnWithOffset.(I)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for coordinatesCellRowWithOffset, the row counterpart of the column method above.
		/// </summary>
		static Delegate? GetCoordinatesCellRowWithOffset_IHandler()
		{
			if (cb_coordinatesCellRowWithOffset_I == null)
				cb_coordinatesCellRowWithOffset_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_F)n_CoordinatesCellRowWithOffset_I);
			return cb_coordinatesCellRowWithOffset_I;
		}

		/// <summary>
		/// Forwards the position to the row-with-offset C# method.
		/// </summary>
		static float n_CoordinatesCellRowWithOffset_I(IntPtr jnienv, IntPtr native__this, int position)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CoordinatesCellRowWithOffset (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='coordinatesCellRowWithOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("coordinatesCellRowWithOffset", "(I)F", "GetCoordinatesCellRowWithOffset_IHandler")]
		public virtual unsafe float CoordinatesCellRowWithOffset(int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue (position);
			// Same (I)F shape as the column variant; a wrong name here would silently call the
			// other coordinate method.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("coordinatesCellRowWithOffset.(I)F", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for defaultZoom, a no-argument void method.
		/// </summary>
		static Delegate? GetDefaultZoomHandler()
		{
			if (cb_defaultZoom == null)
				cb_defaultZoom = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_DefaultZoom);
			return cb_defaultZoom;
		}

		/// <summary>
		/// Forwards Java calls of defaultZoom to the overridable C# method.
		/// </summary>
		static void n_DefaultZoom(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DefaultZoom ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='defaultZoom' and count(parameter)=0]"
		[global::Android.Runtime.Register("defaultZoom", "()V", "GetDefaultZoomHandler")]
		public virtual unsafe void DefaultZoom()
		{
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("defaultZoom.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for findError, a no-argument void method.
		/// </summary>
		static Delegate? GetFindErrorHandler()
		{
			if (cb_findError == null)
				cb_findError = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_FindError);
			return cb_findError;
		}

		/// <summary>
		/// Forwards Java calls of findError to the C# virtual method.
		/// </summary>
		static void n_FindError(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FindError ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='findError' and count(parameter)=0]"
		[global::Android.Runtime.Register("findError", "()V", "GetFindErrorHandler")]
		public virtual unsafe void FindError()
		{
			// Signature ()V; nothing is passed and nothing is returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("findError.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for findErrorVisibility, with its own cached delegate.
		/// </summary>
		static Delegate? GetFindErrorVisibilityHandler()
		{
			if (cb_findErrorVisibility == null)
				cb_findErrorVisibility = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_FindErrorVisibility);
			return cb_findErrorVisibility;
		}

		/// <summary>
		/// Forwards Java calls of findErrorVisibility to the C# virtual method.
		/// </summary>
		static void n_FindErrorVisibility(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FindErrorVisibility ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='findErrorVisibility' and count(parameter)=0]"
		[global::Android.Runtime.Register("findErrorVisibility", "()V", "GetFindErrorVisibilityHandler")]
		public virtual unsafe void FindErrorVisibility()
		{
			// Invoked with a null argument pointer, the same as the other parameterless void
			// calls.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("findErrorVisibility.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for findFillwordError; its callback takes no arguments and returns an object
		/// reference.
		/// </summary>
		static Delegate? GetFindFillwordErrorHandler()
		{
			if (cb_findFillwordError == null)
				cb_findFillwordError = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_FindFillwordError);
			return cb_findFillwordError;
		}

		/// <summary>
		/// Returns a handle, not a managed object, because JNI callbacks can only hand references
		/// back to Java.
		/// </summary>
		static IntPtr n_FindFillwordError(IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever FindFillwordError returns is given to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.FindFillwordError());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='SetCellPosition' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("SetCellPosition", "(Lorg/quanelio/ararat/core/Crossword$Word;I)V", "GetSetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_IHandler")]
		public virtual unsafe void SetCellPosition(global::Org.Quanelio.Ararat.Core.Crossword.Word? word, int position)
		{
			// The word's existing handle and the int are passed directly; only the word needs to
			// be kept alive, since the int is copied into the buffer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// A null word is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				__args [1] = new JniArgumentValue (position);
				// The Java name starts with a capital S, and the Invoke string must use it exactly
				// as registered, followed by the signature taking a Word and an int.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetCellPosition.(Lorg/quanelio/ararat/core/Crossword$Word;I)V", this, __args);
			} finally {
				GC.KeepAlive (word);
			}
		}
	}
}
