/*
 * Request body for registration that also carries the progress stored locally on the device. It
 * holds account fields, the completed and hint counts, and the last pack id for each crossword and
 * true-or-lie variant. It also holds true-or-lie positions and counters, progress entries for each
 * crossword, and the puzzle types enabled for online play.
 */
using System.Collections.Generic;
using Core.Helpers;
using Core.Models.APIModel.Responce;
using Core.Models.Enums;

namespace Core.Models.APIModel
{
    public class RegisterModel
    {

        public string nickname { get; set; }
        public string email { get; set; }
        public string password { get; set; }

        public int countCompleted { get; set; }

        public int helpCount { get; set; }

        /// <summary>
        /// One last-pack id for each crossword variant; the names keep their spellings as they
        /// stand, and any code that reads or writes them by name depends on those exact spellings.
        /// </summary>
        public string LastCrosswordTypicalPackId { get; set; }
        public string LastCrosswordEasyPackId { get; set; }
        public string LastCrosswordMediumPackId { get; set; }
        public string LastCrosswordWithHintsPackId { get; set; }
        public string LastCrosswordConfusionPackId { get; set; }
        public string LastCrossworMutePackId { get; set; }

        public string LastCrosswordMiniPackId { get; set; }

        public string LastPackegIdTrueOrLie { get; set; }
        
        public string LastPackegIdTrueOrLieOne { get; set; }

        public string LastPackegIdTrueOrLieStrangers { get; set; }

        /// <summary>
        /// Positions, solved counts and totals come in parallel groups of three, one for each
        /// true-or-lie variant, so adding a variant means adding a member to every group.
        /// </summary>
        public int LastPositionInTrueOrLie { get; set; }
        public int LastPositionInTrueOrLieOne { get; set; }
        public int LastPositionInTrueOrLieStrangers { get; set; }
        
        public int CountSolvedTrueOrLieQuestion { get; set; }
        public int CountSolvedTrueOrLieOneQuestion { get; set; }
        public int CountSolvedTrueOrLieStarangersQuestion { get; set; }

        /// <summary>
        /// The overall totals are long, while the per-package counts below are int.
        /// </summary>
        public long CountAllTrueOrLie { get; set; }
        public long CountAllTrueOrLieOne { get; set; }
        public long CountAllTrueOrLieStarangers { get; set; }

        public int CountSolvedTrueOrLieCurrentPackage { get; set; }
        public int CountSolvedTrueOrLieOneCurrentPackage { get; set; }
        public int CountSolvedTrueOrLieStarangersCurrentPackage { get; set; }

        public int CountAllTrueOrLieCurrent { get; set; }
        public int CountAllTrueOrLieOneCurrent { get; set; }
        public int CountAllTrueOrLieStarangersCurrent { get; set; }
        public List<RegisterProgress> registerProgress { get; set; }

        public List<PuzzleType> EnableOnlineMode { get; set; }
    }
}
