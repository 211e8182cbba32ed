/*
 * Messenger message delivering a collection of Word items. It stores the collection reference
 * itself, so later changes to that collection stay visible through the message.
 */
using Core.ViewModels.Crossword;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace Core.Models.MvxMessangers
{
    public class QuestionListMessage : MvxMessage
    {
        public QuestionListMessage(object sender, MvxObservableCollection<Word> questionList) : base(sender)
        {
            QuestionList = questionList;
        }

        public MvxObservableCollection<Word> QuestionList { get; private set; }
    }
}
