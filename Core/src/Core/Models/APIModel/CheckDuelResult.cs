/*
 * Carries the reply to a duel check: outcome text, the words still unsolved, the active user's
 * result and minimum time, a true-or-lie item and a step id.
 */
using System.Collections.Generic;

namespace Core.Models.APIModel
{
    public class CheckDuelModelStep
    {
        public bool Result { get; set; }

        public int TimeInSecAtLeast { get; set; }
    }

    public class CheckDuelResult
    {
        public string DuelResult { get; set; }

        public List<DuelWord> UnsolvedWord { get; set; }

        public CheckDuelModelStep ActiveUser { get; set; }

        public TrueOrLieModel TrueOrLieModel { get; set; }

        public string StepId { get; set; }
    }
}
