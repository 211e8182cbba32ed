/*
 * Exposes a Java crossword formatter class to C# in two directions. Each public virtual method
 * packs its arguments into JNI argument values, converts strings, streams, arrays and peer objects
 * into JNI references, and invokes the Java method through the shared _members table, releasing
 * any local references it created in a finally block. For calls from Java back into .NET, each
 * static Get...Handler lazily builds and caches a delegate around an n_ method. The n_ method
 * turns the raw JNI pointers back into managed objects and calls the matching virtual method, so a
 * managed override runs. The Register attributes tie each Java name and signature to its handler,
 * and the cb_ fields and _members are static, shared by every instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.IO
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']"
    [global::Android.Runtime.Register ("org/quanelio/ararat/io/PuzFormatter", DoNotGenerateAcw=true)]
    public partial class PuzFormatter : global::Java.Lang.Object, global::Org.Quanelio.Ararat.IO.ICrosswordFormatter {
        /// <summary>
        /// Returns the JNI class handle that _members resolved for the Java class named at the
        /// bottom of the file. Because _members is static, every instance and every subclass gets
        /// the same class reference here.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Both threshold properties read from _members, which was built with typeof(PuzFormatter),
        /// so they describe this binding type even when the instance is a managed subclass. They
        /// are hidden from the debugger and the editor because they are runtime plumbing rather
        /// than puzzle API.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Same value as class_ref; this binding has no other class reference.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // This is typeof(PuzFormatter), passed to the XAPeerMembers constructor below.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The ownership flag
        /// tells the base class whether this wrapper takes over javaReference or only borrows it,
        /// and both are passed on unchanged.
        /// </summary>
        protected PuzFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the delegate for Java calls to canRead once it has been built, so later requests
        /// reuse it instead of wrapping n_CanRead again.
        /// </summary>
        static Delegate cb_canRead;

#pragma warning disable 0169
        /// <summary>
        /// Nothing in this file calls this method by name; the third string in the Register
        /// attribute on CanRead points to it, and it hands back the cached delegate, creating it on
        /// first use.
        /// </summary>
        static Delegate GetCanReadHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_CanRead; the Func type lists the JNI
            // environment and the Java this pointer, then the bool result Java receives.
            if (cb_canRead == null)
                cb_canRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanRead);
            return cb_canRead;
        }

        /// <summary>
        /// Entry point for Java calls to canRead. It finds the managed peer for the Java this
        /// pointer and dispatches to the virtual CanRead, so an override in a managed subclass
        /// decides the answer.
        /// </summary>
        static bool n_CanRead (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller still owns native__this; taking ownership here
            // would release a reference this method never created.
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanRead ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls to canWrite, filled on first request by
        /// GetCanWriteHandler.
        /// </summary>
        static Delegate cb_canWrite;

#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on CanWrite; builds the delegate around n_CanWrite once
        /// and then returns the cached one.
        /// </summary>
        static Delegate GetCanWriteHandler ()
        {
            if (cb_canWrite == null)
                cb_canWrite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanWrite);
            return cb_canWrite;
        }

        /// <summary>
        /// Same path as n_CanRead, but returns the result of the virtual CanWrite.
        /// </summary>
        static bool n_CanWrite (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanWrite ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for initApiWord, whose Java signature takes a String, an int, a String
        /// and then six ints.
        /// </summary>
        static Delegate cb_initApiWord_Ljava_lang_String_ILjava_lang_String_IIIIII;

#pragma warning disable 0169
        /// <summary>
        /// The Action type has eleven slots: the JNI environment, the Java this pointer, and the
        /// nine Java arguments, with both strings arriving as IntPtr references.
        /// </summary>
        static Delegate GetInitApiWord_Ljava_lang_String_ILjava_lang_String_IIIIIIHandler ()
        {
            if (cb_initApiWord_Ljava_lang_String_ILjava_lang_String_IIIIII == null)
                cb_initApiWord_Ljava_lang_String_ILjava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, int, int, int>) n_InitApiWord_Ljava_lang_String_ILjava_lang_String_IIIIII);
            return cb_initApiWord_Ljava_lang_String_ILjava_lang_String_IIIIII;
        }

        /// <summary>
        /// Converts the two string references into managed strings without freeing them, then
        /// passes all nine values on in Java order. Here arrowDirection is a plain int, unlike
        /// InitApiWordA, where it is a ScanwordArrowType object.
        /// </summary>
        static void n_InitApiWord_Ljava_lang_String_ILjava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_answer, int answerLenght, IntPtr native_question, int x, int y, int type, int scanwordX, int scanwordY, int arrowDirection)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString builds a managed string from the Java reference; DoNotTransfer leaves that
            // reference to the Java caller.
            string answer = JNIEnv.GetString (native_answer, JniHandleOwnership.DoNotTransfer);
            string question = JNIEnv.GetString (native_question, JniHandleOwnership.DoNotTransfer);
            __this.InitApiWord (answer, answerLenght, question, x, y, type, scanwordX, scanwordY, arrowDirection);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the initApiWordA delegate; its getter and native entry point sit after the
        /// public constructor.
        /// </summary>
        static Delegate cb_initApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_;

        /// <summary>
        /// Cached delegate for initWDWord, which takes two ints.
        /// </summary>
        static Delegate cb_initWDWord_II;

#pragma warning disable 0169
        static Delegate GetInitWDWord_IIHandler ()
        {
            // Same lazy creation as the other handlers; the Action type carries the environment,
            // this, x and y.
            if (cb_initWDWord_II == null)
                cb_initWDWord_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_InitWDWord_II);
            return cb_initWDWord_II;
        }

        /// <summary>
        /// Pure value call: x and y cross as ints, so there is no reference to convert or release.
        /// </summary>
        static void n_InitWDWord_II (IntPtr jnienv, IntPtr native__this, int x, int y)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitWDWord (x, y);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for initWRWord, which has the same two-int shape as initWDWord.
        /// </summary>
        static Delegate cb_initWRWord_II;

#pragma warning disable 0169
        static Delegate GetInitWRWord_IIHandler ()
        {
            if (cb_initWRWord_II == null)
                cb_initWRWord_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_InitWRWord_II);
            return cb_initWRWord_II;
        }

        /// <summary>
        /// Resolves the peer and calls InitWRWord with the same x and y it received.
        /// </summary>
        static void n_InitWRWord_II (IntPtr jnienv, IntPtr native__this, int x, int y)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitWRWord (x, y);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for read, which takes a Crossword.Builder and a java.io.InputStream.
        /// </summary>
        static Delegate cb_read_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_;

#pragma warning disable 0169
        static Delegate GetRead_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_Handler ()
        {
            if (cb_read_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_ == null)
                cb_read_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_);
            return cb_read_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Entry point for Java calls to read. The builder is resolved to its managed peer, and the
        /// Java InputStream is wrapped as a System.IO.Stream, so a managed override reads Java
        /// bytes through the ordinary Stream API.
        /// </summary>
        static void n_Read_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_inputStream)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Quanelio.Ararat.Core.Crossword.Builder builder = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
            // InputStreamInvoker.FromJniHandle borrows native_inputStream (DoNotTransfer), so the
            // Java caller still owns the stream.
            global::System.IO.Stream inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
            __this.Read (builder, inputStream);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for readFromModel, which takes a Crossword.Builder and a CrosswordModel.
        /// </summary>
        static Delegate cb_readFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_;

#pragma warning disable 0169
        static Delegate GetReadFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_Handler ()
        {
            if (cb_readFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_ == null)
                cb_readFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_);
            return cb_readFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_;
        }

        /// <summary>
        /// Resolves both object arguments to their managed peers without taking ownership, then
        /// calls the virtual ReadFromModel.
        /// </summary>
        static void n_ReadFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_model)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Quanelio.Ararat.Core.Crossword.Builder builder = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
            global::Org.Quanelio.Ararat.View.CrosswordModel model = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (native_model, JniHandleOwnership.DoNotTransfer);
            __this.ReadFromModel (builder, model);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for readFromModelApi, which takes a Crossword.Builder, an int size and a
        /// Java boolean[][].
        /// </summary>
        static Delegate cb_readFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZ;

#pragma warning disable 0169
        static Delegate GetReadFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZHandler ()
        {
            // The Action type passes size as an int and the two-dimensional boolean array as a
            // single IntPtr.
            if (cb_readFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZ == null)
                cb_readFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ReadFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZ);
            return cb_readFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZ;
        }

        /// <summary>
        /// Entry point for Java calls to readFromModelApi. The Java array is read into a managed
        /// bool[][], the override runs on it, and the rows are then written back so that Java sees
        /// whatever the override changed.
        /// </summary>
        static void n_ReadFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, int size, IntPtr native_comletedWords)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Quanelio.Ararat.Core.Crossword.Builder builder = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
            // typeof(bool[]) names the element type, giving a jagged array; for example, a Java
            // array of 3 rows of 4 booleans becomes bool[3][] with rows of length 4.
            bool[][] comletedWords = (bool [][]) JNIEnv.GetArray (native_comletedWords, JniHandleOwnership.DoNotTransfer, typeof (bool[]));
            __this.ReadFromModelApi (builder, size, comletedWords);
            // Writing back is what carries the override's changes to the Java array; it is skipped
            // when the managed array is null.
            if (comletedWords != null)
                JNIEnv.CopyArray (comletedWords, native_comletedWords);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setEncoding, which takes a single String.
        /// </summary>
        static Delegate cb_setEncoding_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetSetEncoding_Ljava_lang_String_Handler ()
        {
            if (cb_setEncoding_Ljava_lang_String_ == null)
                cb_setEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncoding_Ljava_lang_String_);
            return cb_setEncoding_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the encoding reference into a managed string, leaving ownership with Java, and
        /// passes it to SetEncoding.
        /// </summary>
        static void n_SetEncoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encoding)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
            __this.SetEncoding (encoding);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for write, which takes a Crossword and a java.io.OutputStream.
        /// </summary>
        static Delegate cb_write_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_;

#pragma warning disable 0169
        static Delegate GetWrite_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_Handler ()
        {
            if (cb_write_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_ == null)
                cb_write_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_);
            return cb_write_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Entry point for Java calls to write. The crossword is resolved to its managed peer and
        /// the Java OutputStream is wrapped as a System.IO.Stream, so a managed override writes
        /// through the Stream API into the Java stream.
        /// </summary>
        static void n_Write_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crossword, IntPtr native_outputStream)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Quanelio.Ararat.Core.Crossword crossword = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword> (native_crossword, JniHandleOwnership.DoNotTransfer);
            // OutputStreamInvoker.FromJniHandle borrows the reference, and ownership stays with
            // the Java caller.
            global::System.IO.Stream outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
            __this.Write (crossword, outputStream);
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/constructor[@name='PuzFormatter' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PuzFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java no-argument constructor, used as the lookup key in
            // _members.
            const string __id = "()V";

            // A non-zero handle means a Java instance is already attached to this wrapper, so
            // creating another would bind one wrapper to two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() gives the runtime type, so a managed subclass is passed as itself rather
            // than as PuzFormatter. SetHandle comes between Start and Finish so the wrapper holds
            // the new object before creation completes, and TransferLocalRef hands the returned
            // local reference over to this wrapper.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for initApiWordA. Its last Action slot is an IntPtr because the arrow direction
        /// crosses as a Java object reference, not an int.
        /// </summary>
        static Delegate GetInitApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_Handler ()
        {
            if (cb_initApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_ == null)
                cb_initApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, int, int, IntPtr>) n_InitApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_);
            return cb_initApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_;
        }

        /// <summary>
        /// Entry point for Java calls to initApiWordA. It matches n_InitApiWord except that
        /// arrowDirection is resolved to its managed ScanwordArrowType peer before the call.
        /// </summary>
        static void n_InitApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answer, int answerLenght, IntPtr native_question, int x, int y, int type, int scanwordX, int scanwordY, IntPtr native_arrowDirection)
        {
            global::Org.Quanelio.Ararat.IO.PuzFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.IO.PuzFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string answer = JNIEnv.GetString (native_answer, JniHandleOwnership.DoNotTransfer);
            string question = JNIEnv.GetString (native_question, JniHandleOwnership.DoNotTransfer);
            global::Org.Quanelio.Ararat.View.ScanwordArrowType arrowDirection = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.ScanwordArrowType> (native_arrowDirection, JniHandleOwnership.DoNotTransfer);
            __this.InitApiWordA (answer, answerLenght, question, x, y, type, scanwordX, scanwordY, arrowDirection);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='canRead' and count(parameter)=0]"
        [Register ("canRead", "()Z", "GetCanReadHandler")]
        public virtual unsafe bool CanRead ()
        {
            // Key in the form name.signature; _members uses it to find the Java method ID for
            // canRead.
            const string __id = "canRead.()Z";
            try {
                // Calls canRead on this object's handle through _members and returns Java's
                // boolean; no references are created, so the finally block has nothing to release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='canWrite' and count(parameter)=0]"
        [Register ("canWrite", "()Z", "GetCanWriteHandler")]
        public virtual unsafe bool CanWrite ()
        {
            // Same lookup key form for canWrite; the call path is the same as CanRead.
            const string __id = "canWrite.()Z";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='initApiWord' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
        [Register ("initApiWord", "(Ljava/lang/String;ILjava/lang/String;IIIIII)V", "GetInitApiWord_Ljava_lang_String_ILjava_lang_String_IIIIIIHandler")]
        public virtual unsafe void InitApiWord (string answer, int answerLenght, string question, int x, int y, int type, int scanwordX, int scanwordY, int arrowDirection)
        {
            // The signature in this key must match the Java method exactly, down to the nine
            // parameter types, or the method lookup fails.
            const string __id = "initApiWord.(Ljava/lang/String;ILjava/lang/String;IIIIII)V";
            // Both strings become new JNI local references; the finally block deletes them even if
            // the Java call throws, so a failing call cannot leave them behind.
            IntPtr native_answer = JNIEnv.NewString (answer);
            IntPtr native_question = JNIEnv.NewString (question);
            try {
                // The nine slots follow the Java parameter order. Since seven of them are ints,
                // swapping two (for example x and y) would still compile and silently pass the
                // wrong values.
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_answer);
                __args [1] = new JniArgumentValue (answerLenght);
                __args [2] = new JniArgumentValue (native_question);
                __args [3] = new JniArgumentValue (x);
                __args [4] = new JniArgumentValue (y);
                __args [5] = new JniArgumentValue (type);
                __args [6] = new JniArgumentValue (scanwordX);
                __args [7] = new JniArgumentValue (scanwordY);
                __args [8] = new JniArgumentValue (arrowDirection);
                // Calls initApiWord on this object with the packed arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_answer);
                JNIEnv.DeleteLocalRef (native_question);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='initApiWordA' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='org.quanelio.ararat.view.ScanwordArrowType']]"
        [Register ("initApiWordA", "(Ljava/lang/String;ILjava/lang/String;IIIIILorg/quanelio/ararat/view/ScanwordArrowType;)V", "GetInitApiWordA_Ljava_lang_String_ILjava_lang_String_IIIIILorg_quanelio_ararat_view_ScanwordArrowType_Handler")]
        public virtual unsafe void InitApiWordA (string answer, int answerLenght, string question, int x, int y, int type, int scanwordX, int scanwordY, global::Org.Quanelio.Ararat.View.ScanwordArrowType arrowDirection)
        {
            // Same shape as initApiWord, except that the ninth parameter is a ScanwordArrowType
            // object.
            const string __id = "initApiWordA.(Ljava/lang/String;ILjava/lang/String;IIIIILorg/quanelio/ararat/view/ScanwordArrowType;)V";
            IntPtr native_answer = JNIEnv.NewString (answer);
            IntPtr native_question = JNIEnv.NewString (question);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_answer);
                __args [1] = new JniArgumentValue (answerLenght);
                __args [2] = new JniArgumentValue (native_question);
                __args [3] = new JniArgumentValue (x);
                __args [4] = new JniArgumentValue (y);
                __args [5] = new JniArgumentValue (type);
                __args [6] = new JniArgumentValue (scanwordX);
                __args [7] = new JniArgumentValue (scanwordY);
                // A null arrowDirection is passed as a zero handle, which Java receives as null;
                // otherwise the wrapper's existing handle is passed and not released here.
                __args [8] = new JniArgumentValue (arrowDirection == null ? IntPtr.Zero : ((global::Java.Lang.Object) arrowDirection).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_answer);
                JNIEnv.DeleteLocalRef (native_question);
                // KeepAlive keeps the arrowDirection wrapper reachable until the call returns, so
                // its handle cannot be released while Java is still using it.
                GC.KeepAlive (arrowDirection);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='initWDWord' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("initWDWord", "(II)V", "GetInitWDWord_IIHandler")]
        public virtual unsafe void InitWDWord (int x, int y)
        {
            // initWDWord takes only two ints, so there is nothing to allocate or release around
            // the call.
            const string __id = "initWDWord.(II)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (x);
                __args [1] = new JniArgumentValue (y);
                // Passes x in slot 0 and y in slot 1, matching the Java (II) order.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='initWRWord' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("initWRWord", "(II)V", "GetInitWRWord_IIHandler")]
        public virtual unsafe void InitWRWord (int x, int y)
        {
            // Same two-int call as InitWDWord, aimed at the Java method initWRWord.
            const string __id = "initWRWord.(II)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (x);
                __args [1] = new JniArgumentValue (y);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='read' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Builder'] and parameter[2][@type='java.io.InputStream']]"
        [Register ("read", "(Lorg/quanelio/ararat/core/Crossword$Builder;Ljava/io/InputStream;)V", "GetRead_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_Handler")]
        public virtual unsafe void Read (global::Org.Quanelio.Ararat.Core.Crossword.Builder builder, global::System.IO.Stream inputStream)
        {
            // The $ in Crossword$Builder is the JNI spelling of the nested Builder class.
            const string __id = "read.(Lorg/quanelio/ararat/core/Crossword$Builder;Ljava/io/InputStream;)V";
            // Wraps the managed Stream in a Java InputStream local reference so the Java read can
            // pull bytes from it; the reference is deleted in the finally block.
            var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null builder goes to Java as null; otherwise the builder's own handle is
                // borrowed for the call.
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (native_inputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_inputStream);
                // Keeps both the builder and the managed stream reachable until Java has finished
                // reading through the adapter.
                GC.KeepAlive (builder);
                GC.KeepAlive (inputStream);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='readFromModel' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Builder'] and parameter[2][@type='org.quanelio.ararat.view.CrosswordModel']]"
        [Register ("readFromModel", "(Lorg/quanelio/ararat/core/Crossword$Builder;Lorg/quanelio/ararat/view/CrosswordModel;)V", "GetReadFromModel_Lorg_quanelio_ararat_core_Crossword_Builder_Lorg_quanelio_ararat_view_CrosswordModel_Handler")]
        public virtual unsafe void ReadFromModel (global::Org.Quanelio.Ararat.Core.Crossword.Builder builder, global::Org.Quanelio.Ararat.View.CrosswordModel model)
        {
            // readFromModel passes two peer objects and creates no local references, so the
            // finally block only keeps them alive.
            const string __id = "readFromModel.(Lorg/quanelio/ararat/core/Crossword$Builder;Lorg/quanelio/ararat/view/CrosswordModel;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                // A null model is sent as a zero handle, which Java receives as null.
                __args [1] = new JniArgumentValue (model == null ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (builder);
                GC.KeepAlive (model);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='readFromModelApi' and count(parameter)=3 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Builder'] and parameter[2][@type='int'] and parameter[3][@type='boolean[][]']]"
        [Register ("readFromModelApi", "(Lorg/quanelio/ararat/core/Crossword$Builder;I[[Z)V", "GetReadFromModelApi_Lorg_quanelio_ararat_core_Crossword_Builder_IarrayarrayZHandler")]
        public virtual unsafe void ReadFromModelApi (global::Org.Quanelio.Ararat.Core.Crossword.Builder builder, int size, bool[][] comletedWords)
        {
            // The [[Z part of the signature is Java boolean[][].
            const string __id = "readFromModelApi.(Lorg/quanelio/ararat/core/Crossword$Builder;I[[Z)V";
            // Builds a new Java boolean[][] from the managed jagged array. After the call, the
            // finally block copies the Java contents back, so the caller sees any flags the Java
            // readFromModelApi set.
            IntPtr native_comletedWords = JNIEnv.NewArray (comletedWords);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
                __args [1] = new JniArgumentValue (size);
                // size is passed separately from the array and is not checked against the array's
                // length here.
                __args [2] = new JniArgumentValue (native_comletedWords);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // When comletedWords is null there is nothing to copy back into, and the finally
                // block neither copies nor deletes.
                if (comletedWords != null) {
                    // Copying back has to come before DeleteLocalRef, because the Java array
                    // cannot be read once its reference is deleted.
                    JNIEnv.CopyArray (native_comletedWords, comletedWords);
                    JNIEnv.DeleteLocalRef (native_comletedWords);
                }
                GC.KeepAlive (builder);
                GC.KeepAlive (comletedWords);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='setEncoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setEncoding", "(Ljava/lang/String;)V", "GetSetEncoding_Ljava_lang_String_Handler")]
        public virtual unsafe void SetEncoding (string encoding)
        {
            const string __id = "setEncoding.(Ljava/lang/String;)V";
            // The encoding string becomes a local reference for the duration of the call and is
            // deleted in the finally block.
            IntPtr native_encoding = JNIEnv.NewString (encoding);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_encoding);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_encoding);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.io']/class[@name='PuzFormatter']/method[@name='write' and count(parameter)=2 and parameter[1][@type='org.quanelio.ararat.core.Crossword'] and parameter[2][@type='java.io.OutputStream']]"
        [Register ("write", "(Lorg/quanelio/ararat/core/Crossword;Ljava/io/OutputStream;)V", "GetWrite_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void Write (global::Org.Quanelio.Ararat.Core.Crossword crossword, global::System.IO.Stream outputStream)
        {
            const string __id = "write.(Lorg/quanelio/ararat/core/Crossword;Ljava/io/OutputStream;)V";
            // Wraps the managed Stream as a Java OutputStream local reference, so bytes Java
            // writes go into the managed stream.
            var native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null crossword is sent as a zero handle; otherwise its existing handle is
                // borrowed.
                __args [0] = new JniArgumentValue (crossword == null ? IntPtr.Zero : ((global::Java.Lang.Object) crossword).Handle);
                __args [1] = new JniArgumentValue (native_outputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes only the adapter reference; the managed stream itself is not closed
                // here, and KeepAlive holds it until Java returns.
                JNIEnv.DeleteLocalRef (native_outputStream);
                GC.KeepAlive (crossword);
                GC.KeepAlive (outputStream);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type. Every method ID, the class handle and
        /// both threshold properties come from this one static table, so lookups are shared by all
        /// instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/io/PuzFormatter", typeof (PuzFormatter));

        /// <summary>
        /// Exposes the same static _members table to the Java.Lang.Object base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
