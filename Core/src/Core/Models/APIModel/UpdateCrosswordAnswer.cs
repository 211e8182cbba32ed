/*
 * Progress update for a puzzle: the crossword pack and id with a progress grid, the true-or-lie
 * position and counters, and a TypeOfPuzzleServer value that gives the puzzle type.
 */
using System;
using CoreStandart2.Models.APIModel;

namespace Core.Models.APIModel
{
    public class UpdateCrosswordAnswer
    {
        public string packegId { get; set; } 
        public string crosswordId { get; set; } 
        public bool[,] progress { get; set; }
        
        public int TrueOrLiePositon { get; set; }
        public TypeOfPuzzleServer Type { get; set; }

        public int TrueOrLieCurrentPackegeCount { get; set; }
        public int TrueOrLieGeneralPackageCount { get; set; }
        
        public int AllTrueOrLieCurrentCount { get; set; }
        /// <summary>
        /// The overall total is long, matching the CountAllTrueOrLie totals in RegisterModel.
        /// </summary>
        public long AllTrueOrLieCount { get; set; }
    }
}
