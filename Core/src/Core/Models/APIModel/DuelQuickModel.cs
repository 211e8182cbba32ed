/*
 * Reports one duel move: the word by number and orientation, its solved-letter count, the step id
 * and solve time, plus flags for user activity and a wrong true-or-lie answer.
 */
using Core.ViewModels.Crossword;

namespace Core.Models.APIModel
{
    public class DuelQuickModel
    {
        public string DuelId { get; set; }

        public string OpponentId { get; set; }

        public int WordNumber { get; set; }

        public short WordCountSolvedLetters { get; set; }

        public WordPosition Orientation { get; set; }

        public string StepId { get; set; }

        public string TimeForSolveWord { get; set; }

        public bool CheckIfUserActive { get; set; }

        public bool AnserIsWrongTrueOrLie { get; set; }

        public TrueOrLieModel TrueOrLieModelWord { get; set; }
    }
}
