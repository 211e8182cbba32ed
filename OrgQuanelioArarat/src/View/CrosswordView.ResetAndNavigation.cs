/*
 * Connects the Java crossword view's reset, selection, navigation, colour, bitmap and listener
 * methods to managed code, in both directions. Calls out to Java go through the public virtual
 * methods, which pack their arguments into JNI argument slots and invoke the Java method by its
 * name and JNI descriptor through the shared _members table. Calls in from Java reach the static
 * n_ callbacks, whose delegates the Get…Handler methods build on first request and cache in static
 * cb_ fields, which the Register attribute names. Each callback resolves the managed peer for the
 * Java object and calls the matching virtual method, so a managed override runs. Object arguments
 * are kept reachable until the Java call returns, and the one string argument's temporary Java
 * reference is deleted afterwards.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Java.Interop;
using Org.Quanelio.Ararat.Core;

namespace Org.Quanelio.Ararat.View
{
    public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener
    {
        /// <summary>
        /// Entry point that Java reaches when regenerateBitmaps is called on an instance with a
        /// managed peer; jnienv is the calling thread's JNI environment and native__this is the
        /// Java receiver.
        /// </summary>
        static void n_RegenerateBitmaps (IntPtr jnienv, IntPtr native__this)
        {
            // Maps the Java receiver to its managed CrosswordView peer; DoNotTransfer leaves the
            // reference owned by the JNI call frame, so the lookup must not delete it.
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual method, so an override in a managed subclass is what
            // runs.
            __this.RegenerateBitmaps ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='regenerateBitmaps' and count(parameter)=0]"
        [Register ("regenerateBitmaps", "()V", "GetRegenerateBitmapsHandler")]
        public virtual unsafe void RegenerateBitmaps ()
        {
            // JNI key in the form name.descriptor; "()V" means no parameters and a void return,
            // and it must match the Java signature exactly or the method lookup fails.
            const string __id = "regenerateBitmaps.()V";
            // Passing null for the argument pointer is valid because the descriptor declares no
            // parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on RemoveUnnecessaryLetter; builds the
        /// native-callable delegate only on the first request.
        /// </summary>
        static Delegate GetRemoveUnnecessaryLetterHandler ()
        {
            // Caching the delegate in a static field means repeated lookups hand out one instance
            // and keep it reachable while native code may hold a pointer to it.
            if (cb_removeUnnecessaryLetter == null)
                cb_removeUnnecessaryLetter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RemoveUnnecessaryLetter);
            return cb_removeUnnecessaryLetter;
        }

        /// <summary>
        /// Java callback for removeUnnecessaryLetter; the managed bool it returns goes back to Java
        /// as the jboolean result.
        /// </summary>
        static bool n_RemoveUnnecessaryLetter (IntPtr jnienv, IntPtr native__this)
        {
            // Same peer lookup as the other callbacks; the receiver handle is borrowed, not owned.
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveUnnecessaryLetter ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='removeUnnecessaryLetter' and count(parameter)=0]"
        [Register ("removeUnnecessaryLetter", "()Z", "GetRemoveUnnecessaryLetterHandler")]
        public virtual unsafe bool RemoveUnnecessaryLetter ()
        {
            // "()Z" declares no parameters and a boolean return, so the call must use the boolean
            // invoke variant rather than the void one.
            const string __id = "removeUnnecessaryLetter.()Z";
             // The Java method's boolean result is passed straight back to the caller unchanged.
             return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Reset; a _JniMarshal_PP_V delegate takes only the environment and receiver
        /// pointers and returns nothing.
        /// </summary>
        static Delegate GetResetHandler ()
        {
            // Lazy creation: the delegate is built only when Java first needs to register this
            // method.
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Java-to-managed entry for reset; forwards with no arguments.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='reset' and count(parameter)=0]"
        [Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            // Descriptor "()V": no parameters, void return.
            const string __id = "reset.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for ResetConstraintsAndRedraw; the PPZ_V delegate shape adds one boolean after
        /// the environment and receiver pointers.
        /// </summary>
        static Delegate GetResetConstraintsAndRedraw_ZHandler ()
        {
            // The delegate type must match the callback's parameter list, here two pointers and a
            // bool, or native calls would pass mismatched arguments.
            if (cb_resetConstraintsAndRedraw_Z == null)
                cb_resetConstraintsAndRedraw_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ResetConstraintsAndRedraw_Z);
            return cb_resetConstraintsAndRedraw_Z;
        }

        /// <summary>
        /// forceBitmapRegen arrives already converted from jboolean to a managed bool.
        /// </summary>
        static void n_ResetConstraintsAndRedraw_Z (IntPtr jnienv, IntPtr native__this, bool forceBitmapRegen)
        {
            // The receiver handle stays owned by the JNI frame, as with every callback in this
            // file.
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetConstraintsAndRedraw (forceBitmapRegen);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='resetConstraintsAndRedraw' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("resetConstraintsAndRedraw", "(Z)V", "GetResetConstraintsAndRedraw_ZHandler")]
        public virtual unsafe void ResetConstraintsAndRedraw (bool forceBitmapRegen)
        {
            // "(Z)V" takes one boolean and returns void; the single argument slot below has to
            // match that Z.
            const string __id = "resetConstraintsAndRedraw.(Z)V";
            // One slot on the stack, sized to the descriptor's single parameter; the memory lasts
            // until this method returns, which is after the Java call completes.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // For example, ResetConstraintsAndRedraw(true) fills slot 0 with a true jboolean,
            // matching the Z in the descriptor.
            __args [0] = new JniArgumentValue (forceBitmapRegen);
            // The argument pointer is read only during this call, so stack memory is enough.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for RestoreState; the PPL_V shape carries one object reference after the
        /// environment and receiver.
        /// </summary>
        static Delegate GetRestoreState_Lorg_quanelio_ararat_core_CrosswordState_Handler ()
        {
            // Built once and reused for every later request for this handler.
            if (cb_restoreState_Lorg_quanelio_ararat_core_CrosswordState_ == null)
                cb_restoreState_Lorg_quanelio_ararat_core_CrosswordState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RestoreState_Lorg_quanelio_ararat_core_CrosswordState_);
            return cb_restoreState_Lorg_quanelio_ararat_core_CrosswordState_;
        }

        /// <summary>
        /// native_state is a JNI reference to the Java CrosswordState passed by the caller.
        /// </summary>
        static void n_RestoreState_Lorg_quanelio_ararat_core_CrosswordState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            // Resolves the view peer first; the state is looked up separately below.
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps or finds the managed CrosswordState for the Java reference without taking
            // ownership of it; a zero handle is expected to yield null.
            var state = GetObject<Org.Quanelio.Ararat.Core.CrosswordState> (native_state, JniHandleOwnership.DoNotTransfer);
            __this.RestoreState (state);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='restoreState' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.CrosswordState']]"
        [Register ("restoreState", "(Lorg/quanelio/ararat/core/CrosswordState;)V", "GetRestoreState_Lorg_quanelio_ararat_core_CrosswordState_Handler")]
        public virtual unsafe void RestoreState (Org.Quanelio.Ararat.Core.CrosswordState state)
        {
            // The descriptor's L…; form names the parameter's class with slashes, here the core
            // CrosswordState type.
            const string __id = "restoreState.(Lorg/quanelio/ararat/core/CrosswordState;)V";
            // The try/finally exists only so that the state object is kept alive even if the Java
            // call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null state becomes IntPtr.Zero, which Java receives as null; otherwise the
                // wrapper's JNI handle is passed.
                __args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper reachable until after the call, so it cannot be
                // collected and its handle released after Handle was read but before Java used it.
                global::System.GC.KeepAlive (state);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectFirstUnoccupiedOnNav; the PP_Z shape returns a boolean and takes no
        /// extra arguments.
        /// </summary>
        static Delegate GetSelectFirstUnoccupiedOnNavHandler ()
        {
            if (cb_selectFirstUnoccupiedOnNav == null)
                cb_selectFirstUnoccupiedOnNav = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SelectFirstUnoccupiedOnNav);
            return cb_selectFirstUnoccupiedOnNav;
        }

        /// <summary>
        /// Java callback whose bool result is returned to Java unchanged.
        /// </summary>
        static bool n_SelectFirstUnoccupiedOnNav (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectFirstUnoccupiedOnNav ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectFirstUnoccupiedOnNav' and count(parameter)=0]"
        [Register ("selectFirstUnoccupiedOnNav", "()Z", "GetSelectFirstUnoccupiedOnNavHandler")]
        public virtual unsafe bool SelectFirstUnoccupiedOnNav ()
        {
            // "()Z": no parameters, boolean return.
            const string __id = "selectFirstUnoccupiedOnNav.()Z";
             // Uses the boolean invoke so the Java return value comes back as a managed bool.
             return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectNextWord; cached after the first build like the others.
        /// </summary>
        static Delegate GetSelectNextWordHandler ()
        {
            if (cb_selectNextWord == null)
                cb_selectNextWord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectNextWord);
            return cb_selectNextWord;
        }

        /// <summary>
        /// Java-to-managed entry for selectNextWord with no arguments.
        /// </summary>
        static void n_SelectNextWord (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectNextWord ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectNextWord' and count(parameter)=0]"
        [Register ("selectNextWord", "()V", "GetSelectNextWordHandler")]
        public virtual unsafe void SelectNextWord ()
        {
            // "()V": no parameters, void return.
            const string __id = "selectNextWord.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the parameterless SelectNextWordCloser overload, kept in its own cb_ field
        /// apart from the Word overload's.
        /// </summary>
        static Delegate GetSelectNextWordCloserHandler ()
        {
            if (cb_selectNextWordCloser == null)
                cb_selectNextWordCloser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectNextWordCloser);
            return cb_selectNextWordCloser;
        }

        /// <summary>
        /// Parameterless callback; Java overloads are told apart by descriptor, so this one maps
        /// only to "()V".
        /// </summary>
        static void n_SelectNextWordCloser (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectNextWordCloser ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectNextWordCloser' and count(parameter)=0]"
        [Register ("selectNextWordCloser", "()V", "GetSelectNextWordCloserHandler")]
        public virtual unsafe void SelectNextWordCloser ()
        {
            // The Java name matches the Word overload below; only the descriptor tells the two
            // apart.
            const string __id = "selectNextWordCloser.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the Word-taking SelectNextWordCloser overload; its field and method names
        /// carry the descriptor so they don't clash with the parameterless overload.
        /// </summary>
        static Delegate GetSelectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
        {
            if (cb_selectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
                cb_selectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_);
            return cb_selectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_;
        }

        /// <summary>
        /// native_word refers to a Java Crossword$Word, the inner class Word of Crossword.
        /// </summary>
        static void n_SelectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed lookup of the managed Word wrapper; the reference is not released here.
            var word = GetObject<Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
            __this.SelectNextWordCloser (word);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectNextWordCloser' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
        [Register ("selectNextWordCloser", "(Lorg/quanelio/ararat/core/Crossword$Word;)V", "GetSelectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
        public virtual unsafe void SelectNextWordCloser (Org.Quanelio.Ararat.Core.Crossword.Word word)
        {
            // The $ in Crossword$Word is how JNI names the inner class Word of Crossword; a dot
            // there would not match the Java signature.
            const string __id = "selectNextWordCloser.(Lorg/quanelio/ararat/core/Crossword$Word;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null becomes IntPtr.Zero, so Java sees a null word.
                __args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Holds the Word wrapper alive until the Java call has finished using its handle.
                global::System.GC.KeepAlive (word);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectPrevWordCloser; a PP_V delegate, no extra arguments.
        /// </summary>
        static Delegate GetSelectPrevWordCloserHandler ()
        {
            if (cb_selectPrevWordCloser == null)
                cb_selectPrevWordCloser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectPrevWordCloser);
            return cb_selectPrevWordCloser;
        }

        /// <summary>
        /// Java-to-managed entry; forwards to the virtual method so overrides run.
        /// </summary>
        static void n_SelectPrevWordCloser (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectPrevWordCloser ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectPrevWordCloser' and count(parameter)=0]"
        [Register ("selectPrevWordCloser", "()V", "GetSelectPrevWordCloserHandler")]
        public virtual unsafe void SelectPrevWordCloser ()
        {
            // "()V": no parameters, void return.
            const string __id = "selectPrevWordCloser.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectPreviousWord, created on first request and then reused.
        /// </summary>
        static Delegate GetSelectPreviousWordHandler ()
        {
            if (cb_selectPreviousWord == null)
                cb_selectPreviousWord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectPreviousWord);
            return cb_selectPreviousWord;
        }

        /// <summary>
        /// Borrowed receiver lookup followed by a parameterless virtual call.
        /// </summary>
        static void n_SelectPreviousWord (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectPreviousWord ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectPreviousWord' and count(parameter)=0]"
        [Register ("selectPreviousWord", "()V", "GetSelectPreviousWordHandler")]
        public virtual unsafe void SelectPreviousWord ()
        {
            // Void, parameterless descriptor; no argument slots are needed.
            const string __id = "selectPreviousWord.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectShorterWord; the same caching rule applies.
        /// </summary>
        static Delegate GetSelectShorterWordHandler ()
        {
            if (cb_selectShorterWord == null)
                cb_selectShorterWord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectShorterWord);
            return cb_selectShorterWord;
        }

        /// <summary>
        /// Java callback for selectShorterWord.
        /// </summary>
        static void n_SelectShorterWord (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectShorterWord ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectShorterWord' and count(parameter)=0]"
        [Register ("selectShorterWord", "()V", "GetSelectShorterWordHandler")]
        public virtual unsafe void SelectShorterWord ()
        {
            // "()V": no parameters, void return.
            const string __id = "selectShorterWord.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectWord(int, int); PPII_V carries two ints after the two pointers.
        /// </summary>
        static Delegate GetSelectWord_IIHandler ()
        {
            if (cb_selectWord_II == null)
                cb_selectWord_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SelectWord_II);
            return cb_selectWord_II;
        }

        /// <summary>
        /// direction and number arrive as plain ints in Java parameter order.
        /// </summary>
        static void n_SelectWord_II (IntPtr jnienv, IntPtr native__this, int direction, int number)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectWord (direction, number);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectWord' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("selectWord", "(II)V", "GetSelectWord_IIHandler")]
        public virtual unsafe void SelectWord (int direction, int number)
        {
            // "(II)V": two ints and a void return; the slot order below must follow this order.
            const string __id = "selectWord.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Slot 0 is direction; SelectWord(1, 5) puts 1 here and 5 in slot 1, and since both
            // are ints, swapping the two lines would compile and silently select the wrong word.
            __args [0] = new JniArgumentValue (direction);
            __args [1] = new JniArgumentValue (number);
            // The two ints are passed by value, so nothing needs keeping alive afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the Word-taking SelectWord overload, cached separately from the (II)
        /// overload.
        /// </summary>
        static Delegate GetSelectWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
        {
            if (cb_selectWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
                cb_selectWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectWord_Lorg_quanelio_ararat_core_Crossword_Word_);
            return cb_selectWord_Lorg_quanelio_ararat_core_Crossword_Word_;
        }

        /// <summary>
        /// Java-to-managed entry that first resolves the view, then the Word argument.
        /// </summary>
        static void n_SelectWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var word = GetObject<Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
            __this.SelectWord (word);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectWord' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
        [Register ("selectWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)V", "GetSelectWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
        public virtual unsafe void SelectWord (Org.Quanelio.Ararat.Core.Crossword.Word word)
        {
            // Descriptor with the inner-class Word parameter and a void return.
            const string __id = "selectWord.(Lorg/quanelio/ararat/core/Crossword$Word;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null word is sent as a Java null; otherwise the wrapper's handle goes in the
                // slot.
                __args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the word wrapper from being collected while Java still uses its handle.
                global::System.GC.KeepAlive (word);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SelectionMakeNull; no extra arguments.
        /// </summary>
        static Delegate GetSelectionMakeNullHandler ()
        {
            if (cb_selectionMakeNull == null)
                cb_selectionMakeNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectionMakeNull);
            return cb_selectionMakeNull;
        }

        /// <summary>
        /// Java callback for selectionMakeNull, forwarding to the virtual method.
        /// </summary>
        static void n_SelectionMakeNull (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectionMakeNull ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='selectionMakeNull' and count(parameter)=0]"
        [Register ("selectionMakeNull", "()V", "GetSelectionMakeNullHandler")]
        public virtual unsafe void SelectionMakeNull ()
        {
            // "()V": no parameters, void return.
            const string __id = "selectionMakeNull.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetAnswerColor; PPI_V carries one int.
        /// </summary>
        static Delegate GetSetAnswerColor_IHandler ()
        {
            if (cb_setAnswerColor_I == null)
                cb_setAnswerColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAnswerColor_I);
            return cb_setAnswerColor_I;
        }

        /// <summary>
        /// color arrives as a Java int and is passed on unchanged.
        /// </summary>
        static void n_SetAnswerColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAnswerColor (color);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setAnswerColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setAnswerColor", "(I)V", "GetSetAnswerColor_IHandler")]
        public virtual unsafe void SetAnswerColor (int color)
        {
            // "(I)V": one int and a void return.
            const string __id = "setAnswerColor.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int is copied into the slot as-is; no conversion is done here.
            __args [0] = new JniArgumentValue (color);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetBitmapImage; the PPL_V shape carries one object reference.
        /// </summary>
        static Delegate GetSetBitmapImage_Landroid_graphics_Bitmap_Handler ()
        {
            if (cb_setBitmapImage_Landroid_graphics_Bitmap_ == null)
                cb_setBitmapImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBitmapImage_Landroid_graphics_Bitmap_);
            return cb_setBitmapImage_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// native_bitmap refers to an android.graphics.Bitmap.
        /// </summary>
        static void n_SetBitmapImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Finds or creates the managed Bitmap wrapper for the borrowed reference.
            var bitmap = GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.SetBitmapImage (bitmap);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setBitmapImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [Register ("setBitmapImage", "(Landroid/graphics/Bitmap;)V", "GetSetBitmapImage_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void SetBitmapImage (global::Android.Graphics.Bitmap bitmap)
        {
            // The parameter is the platform Bitmap class, written in slashed form inside L…;.
            const string __id = "setBitmapImage.(Landroid/graphics/Bitmap;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null bitmap is sent as Java null through IntPtr.Zero.
                __args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Bitmap wrapper reachable until Java returns, so its handle stays valid
                // throughout the call.
                global::System.GC.KeepAlive (bitmap);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetBitmapScale; PPF_V carries one float.
        /// </summary>
        static Delegate GetSetBitmapScale_FHandler ()
        {
            if (cb_setBitmapScale_F == null)
                cb_setBitmapScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetBitmapScale_F);
            return cb_setBitmapScale_F;
        }

        /// <summary>
        /// f is the float scale passed in from Java.
        /// </summary>
        static void n_SetBitmapScale_F (IntPtr jnienv, IntPtr native__this, float f)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBitmapScale (f);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setBitmapScale' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setBitmapScale", "(F)V", "GetSetBitmapScale_FHandler")]
        public virtual unsafe void SetBitmapScale (float f)
        {
            // "(F)V": one float and a void return.
            const string __id = "setBitmapScale.(F)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The float goes into the slot unchanged; no range check is made on this side.
            __args [0] = new JniArgumentValue (f);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetCellContents, whose delegate shape PPLILZ_V lists the object, int,
        /// object and boolean parameters in order.
        /// </summary>
        static Delegate GetSetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_ZHandler ()
        {
            if (cb_setCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_Z == null)
                cb_setCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZ_V) n_SetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_Z);
            return cb_setCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_Z;
        }

        /// <summary>
        /// Parameters follow the Java order: word, charIndex, the Java string sol, markAsCheated.
        /// </summary>
        static void n_SetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int charIndex, IntPtr native_sol, bool markAsCheated)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var word = GetObject<Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string; DoNotTransfer leaves the local
            // reference for the JNI frame to free.
            var sol = JNIEnv.GetString (native_sol, JniHandleOwnership.DoNotTransfer);
            // By this point all four arguments are managed values, so the virtual overload sees
            // ordinary types.
            __this.SetCellContents (word, charIndex, sol, markAsCheated);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setCellContents' and count(parameter)=4 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
        [Register ("setCellContents", "(Lorg/quanelio/ararat/core/Crossword$Word;ILjava/lang/String;Z)V", "GetSetCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_ZHandler")]
        public virtual unsafe void SetCellContents (Org.Quanelio.Ararat.Core.Crossword.Word word, int charIndex, string sol, bool markAsCheated)
        {
            // Descriptor "(L…Crossword$Word;ILjava/lang/String;Z)V" lists four parameters, and the
            // four slots below follow the same order.
            const string __id = "setCellContents.(Lorg/quanelio/ararat/core/Crossword$Word;ILjava/lang/String;Z)V";
            // Creates a Java string as a local reference before the try, so the finally only runs
            // once there is a reference to delete.
            var native_sol = JNIEnv.NewString (sol);
            // The finally below must run whether or not the Java call throws, because it frees the
            // string reference.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // Slot 0 is the word handle, or Java null when word is null.
                __args [0] = new JniArgumentValue ((word == null) ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
                __args [1] = new JniArgumentValue (charIndex);
                // For example, SetCellContents(w, 2, "A", false) fills slots with w's handle, 2,
                // the Java string for "A", and false, in that order.
                __args [2] = new JniArgumentValue (native_sol);
                __args [3] = new JniArgumentValue (markAsCheated);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the local string reference made above; local references from a managed
                // call are not freed automatically, so repeated calls without this would pile them
                // up.
                JNIEnv.DeleteLocalRef (native_sol);
                // Keeps the word wrapper alive until after the call; sol needs no KeepAlive
                // because its Java copy is released explicitly above.
                global::System.GC.KeepAlive (word);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetCellLineColor; PPI_V carries one int.
        /// </summary>
        static Delegate GetSetCellLineColor_IHandler ()
        {
            if (cb_setCellLineColor_I == null)
                cb_setCellLineColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCellLineColor_I);
            return cb_setCellLineColor_I;
        }

        /// <summary>
        /// Java callback that passes color straight to the virtual setter.
        /// </summary>
        static void n_SetCellLineColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCellLineColor (color);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setCellLineColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setCellLineColor", "(I)V", "GetSetCellLineColor_IHandler")]
        public virtual unsafe void SetCellLineColor (int color)
        {
            // "(I)V": one int and a void return.
            const string __id = "setCellLineColor.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (color);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetCenterCrossword, created on first request.
        /// </summary>
        static Delegate GetSetCenterCrosswordHandler ()
        {
            if (cb_setCenterCrossword == null)
                cb_setCenterCrossword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetCenterCrossword);
            return cb_setCenterCrossword;
        }

        /// <summary>
        /// Java-to-managed entry for setCenterCrossword with no arguments.
        /// </summary>
        static void n_SetCenterCrossword (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCenterCrossword ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setCenterCrossword' and count(parameter)=0]"
        [Register ("setCenterCrossword", "()V", "GetSetCenterCrosswordHandler")]
        public virtual unsafe void SetCenterCrossword ()
        {
            // Despite the set prefix, the descriptor takes no parameters, so no argument slots are
            // used.
            const string __id = "setCenterCrossword.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetDisableAllEvent; PPZ_V carries one boolean.
        /// </summary>
        static Delegate GetSetDisableAllEvent_ZHandler ()
        {
            if (cb_setDisableAllEvent_Z == null)
                cb_setDisableAllEvent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDisableAllEvent_Z);
            return cb_setDisableAllEvent_Z;
        }

        /// <summary>
        /// disableAllEvents arrives as a managed bool converted from jboolean.
        /// </summary>
        static void n_SetDisableAllEvent_Z (IntPtr jnienv, IntPtr native__this, bool disableAllEvents)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisableAllEvent (disableAllEvents);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setDisableAllEvent' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setDisableAllEvent", "(Z)V", "GetSetDisableAllEvent_ZHandler")]
        public virtual unsafe void SetDisableAllEvent (bool disableAllEvents)
        {
            // "(Z)V": one boolean and a void return.
            const string __id = "setDisableAllEvent.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The single boolean fills the one slot the descriptor declares.
            __args [0] = new JniArgumentValue (disableAllEvents);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetOnLongPressListener; the PPL_V shape carries the listener reference.
        /// </summary>
        static Delegate GetSetOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_Handler ()
        {
            if (cb_setOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_ == null)
                cb_setOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_);
            return cb_setOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_;
        }

        /// <summary>
        /// native_listener refers to a Java CrosswordView$OnLongPressListener.
        /// </summary>
        static void n_SetOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the Java listener to the managed IOnLongPressListener interface; the reference
            // stays borrowed.
            var listener = GetObject<Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnLongPressListener (listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setOnLongPressListener' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.view.CrosswordView.OnLongPressListener']]"
        [Register ("setOnLongPressListener", "(Lorg/quanelio/ararat/view/CrosswordView$OnLongPressListener;)V", "GetSetOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_Handler")]
        public virtual unsafe void SetOnLongPressListener (Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener listener)
        {
            // The parameter type is the nested listener interface, written with $ in JNI form.
            const string __id = "setOnLongPressListener.(Lorg/quanelio/ararat/view/CrosswordView$OnLongPressListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener is cast to Java.Lang.Object to read its handle, so the object
                // passed in has to be a Java-backed object; null is sent as a Java null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener wrapper alive until Java has received its handle.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the OnSelectionChangeListener setter, following the same caching rule as
        /// the other connectors.
        /// </summary>
        static Delegate GetSetOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_Handler ()
        {
            if (cb_setOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_ == null)
                cb_setOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_);
            return cb_setOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_;
        }

        /// <summary>
        /// Java callback that receives a selection-change listener reference for this view.
        /// </summary>
        static void n_SetOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = GetObject<Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed lookup of the managed IOnSelectionChangeListener for the Java reference,
            // which is then passed to the setter.
            var listener = GetObject<Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnSelectionChangeListener (listener);
        }
#pragma warning restore 0169
    }
}
