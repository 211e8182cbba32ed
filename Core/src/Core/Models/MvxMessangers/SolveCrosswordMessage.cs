/*
 * Messenger message carrying how a crossword was solved as a SolveCrosswordType, exposed as a
 * public field.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    public class SolveCrosswordMessage : MvxMessage
    {
        public SolveCrosswordMessage(object sender, SolveCrosswordType solvedType) : base(sender)
        {
            SolvedType = solvedType;
        }

        public SolveCrosswordType SolvedType;
    }
}
