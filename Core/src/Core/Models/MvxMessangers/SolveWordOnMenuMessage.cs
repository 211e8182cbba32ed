/*
 * Messenger message identifying a word by number and WordPosition; both are set by the constructor
 * and stay publicly settable afterwards.
 */
using Core.ViewModels.Crossword;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class SolveWordOnMenuMessage : MvxMessage
    {
        public int Number { get; set; }

        public WordPosition WordPosition { get; set; }

        public SolveWordOnMenuMessage(object sender, int number, WordPosition wordPosition) : base(sender)
        {
            Number = number;
            WordPosition = wordPosition;
        }
    }
}
