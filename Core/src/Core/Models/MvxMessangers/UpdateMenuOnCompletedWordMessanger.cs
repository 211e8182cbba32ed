/*
 * Messenger message pairing a crossword id with a Word; both are set by the constructor and stay
 * publicly settable afterwards.
 */
using Core.ViewModels.Crossword;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class UpdateMenuOnCompletedWordMessanger : MvxMessage
    {
        public Word Word { get; set; }

        public string CrosswordId { get; set; }

        public UpdateMenuOnCompletedWordMessanger(object sender, string crosswordId, Word word) : base(sender)
        {
            Word = word;
            CrosswordId = crosswordId;
        }
    }
}
