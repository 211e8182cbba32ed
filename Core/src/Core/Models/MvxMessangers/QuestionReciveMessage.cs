/*
 * Messenger message carrying a Word question, a word string to remove from the crossword, and an
 * OnlyRemove flag. Unlike Question, the two removal fields can still be set publicly after
 * construction.
 */
using Core.ViewModels.Crossword;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class QuestionReciveMessage : MvxMessage
    {
        public QuestionReciveMessage(object sender, Word question, string removeWordFromCrossword, bool onlyRemove) : base(sender)
        {
            Question = question;
            RemoveWordFromCrossword = removeWordFromCrossword;
            OnlyRemove = onlyRemove;
        }

        public Word Question { get; private set; }

        public string RemoveWordFromCrossword { get; set; }

        public bool OnlyRemove { get; set; }
    }
}
