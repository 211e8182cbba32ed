/*
 * Exposes a Java crossword formatter to .NET: callers can ask whether it reads or writes, set a
 * text encoding, and move a puzzle between streams.
 */
using System;
using Android.Runtime;
using System.IO;
using Org.Quanelio.Ararat.Core;

namespace Org.Quanelio.Ararat.IO
{
    [Register ("org/quanelio/ararat/io/CrosswordFormatter", "", "Org.Quanelio.Ararat.IO.ICrosswordFormatterInvoker")]
    public interface ICrosswordFormatter : IJavaObject
    {
        /// <summary>
        /// The "()Z" signature means a Java boolean with no arguments, and CanWrite uses the same
        /// signature.
        /// </summary>
        [Register ("canRead", "()Z", "GetCanReadHandler:Org.Quanelio.Ararat.IO.ICrosswordFormatterInvoker, CrosswordLib")]
        bool CanRead ();

        [Register ("canWrite", "()Z", "GetCanWriteHandler:Org.Quanelio.Ararat.IO.ICrosswordFormatterInvoker, CrosswordLib")]
        bool CanWrite ();

        /// <summary>
        /// Returns nothing: the puzzle read from the stream goes into the given builder, and the
        /// Java InputStream appears here as a System.IO.Stream.
        /// </summary>
        [Register ("read", "(Lorg/quanelio/ararat/core/Crossword$Builder;Ljava/io/InputStream;)V", "GetRead_Lorg_quanelio_ararat_core_Crossword_Builder_Ljava_io_InputStream_Handler:Org.Quanelio.Ararat.IO.ICrosswordFormatterInvoker, CrosswordLib")]
        void Read (Crossword.Builder p0, System.IO.Stream p1);

        [Register ("setEncoding", "(Ljava/lang/String;)V", "GetSetEncoding_Ljava_lang_String_Handler:Org.Quanelio.Ararat.IO.ICrosswordFormatterInvoker, CrosswordLib")]
        void SetEncoding (string p0);

        [Register ("write", "(Lorg/quanelio/ararat/core/Crossword;Ljava/io/OutputStream;)V", "GetWrite_Lorg_quanelio_ararat_core_Crossword_Ljava_io_OutputStream_Handler:Org.Quanelio.Ararat.IO.ICrosswordFormatterInvoker, CrosswordLib")]
        void Write (Crossword p0, System.IO.Stream p1);
    }
}
