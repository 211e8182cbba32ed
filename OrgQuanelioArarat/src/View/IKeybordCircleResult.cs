/*
 * Binds a Java callback interface that is told when an animation has ended and when a word has
 * been completed, with that word passed as a string.
 */
using Android.Runtime;
using System;

namespace Org.Quanelio.Ararat.View
{
    [Register("org/quanelio/ararat/view/IKeybordCircleResult", "", "Org.Quanelio.Ararat.View.IKeybordCircleResultInvoker")]
    public interface IKeybordCircleResult : IJavaObject
    {
        [Register("AnimateEnded", "()V", "GetAnimateEndedHandler:Org.Quanelio.Ararat.View.IKeybordCircleResultInvoker, CrosswordLib")]
        void AnimateEnded();

        [Register("OnWordCompleted", "(Ljava/lang/String;)V", "GetOnWordCompleted_Ljava_lang_String_Handler:Org.Quanelio.Ararat.View.IKeybordCircleResultInvoker, CrosswordLib")]
        void OnWordCompleted(string p0);
    }
}
