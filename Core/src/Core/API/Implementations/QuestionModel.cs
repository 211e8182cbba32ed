using System.Collections.Generic;
using Core.Models.APIModel;
using Core.Models.Enums;
using CoreStandart2.Models.Enums;

namespace Core.API.Implementations
{
    /// <summary>
    /// One clue of a pack as parsed from its text: the answer, where it starts and which way it
    /// runs. The list goes to the crossword view as JSON.
    /// </summary>
    public class QuestionModel
    {
        public string Question { get; set; }

        public string Answer { get; set; }

        /// <summary>
        /// The parser never sets a length, so it is the length of Answer.
        /// </summary>
        public int AnswerLength => Answer?.Length ?? 0;

        public QuestionType Type { get; set; }

        public Point StartPosition { get; set; }

        public int ScanwordX { get; set; }

        public int ScanwordY { get; set; }

        public ScanwordArrowType ScanwordArrowType { get; set; }

        /// <summary>
        /// Cells of a fillword answer, one per letter, 0-based row and column.
        /// </summary>
        public List<Point> FillwordCells { get; set; }

        public bool FillwordCompleted { get; set; }
    }
}
