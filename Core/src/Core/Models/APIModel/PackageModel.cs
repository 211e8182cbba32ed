/*
 * Describes one package of puzzles: its id, completion flag and positions, and the crosswords,
 * rebuses and true-or-lie items it contains. It also keeps counts of true-or-lie questions solved
 * overall and within this package, along with overall and current totals.
 */
using System.Collections.Generic;
using Core.Models.APIModel;


namespace Core.Models.APIModel
{
    public class PackageModel
    {
        public string id { get; set; }

        public bool isCompleted { get; set; }

        public int position { get; set; }

        public int NewPosition { get; set; }

        public int LastTrueOrLiePosition { get; set; }

        public List<TrueOrLieModel> TrueOrLieModels { get; set; }

        public List<CrosswordModel> crosswords { get; set; }

        public List<RebusModel> Rebuses { get; set; }

        public int TrueOrLieCountSolved { get; set; }

        public int TrueOrLieCountSolvedInCurrentPackage { get; set; }

        public long CountAllTrueOrLieQuestions { get; set; }

        public int CountAllCurrent { get; set; }
    }
}
