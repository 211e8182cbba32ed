using Core.Models.Enums;

namespace CoreStandart2.Constants
{
    /// <summary>
    /// Puzzle types the crossword screen compares with CrosswordModel.PuzzleType to pick how it
    /// reads a puzzle. A constant without a member of its own name holds the type whose pack
    /// brings the data its branch reads.
    /// </summary>
    public static class CoreConstants
    {
        /// <summary>
        /// Estonian puzzles, whose packs mark word cells with WD and WR lines.
        /// </summary>
        public const PuzzleType PuzzleTypePouius = PuzzleType.CrosswordEston;
        public const PuzzleType PuzzleTypePulbommar = PuzzleType.CrosswordEston;
        public const PuzzleType PuzzleTypeWhiteDescription = PuzzleType.CrosswordEston;

        /// <summary>
        /// Read with its visible and should-be-visible cells.
        /// </summary>
        public const PuzzleType PuzzleTypeOrderingForChildren = PuzzleType.Abrakadabra;

        /// <summary>
        /// Clues with a scanword arrow and the position of the clue cell.
        /// </summary>
        public const PuzzleType PuzzleTypeTypicalAPI = PuzzleType.ScanwordEasy;
        public const PuzzleType PuzzleTypeScanwordWithout = PuzzleType.ScanwordMedium;
        public const PuzzleType PuzzleTypeScanwordWithOther = PuzzleType.ScanwordHard;

        public const PuzzleType PuzzleTypeScanword4 = PuzzleType.Scanword4;
        public const PuzzleType PuzzleTypeScanword6 = PuzzleType.Scanword6;
        public const PuzzleType PuzzleTypeScanword8 = PuzzleType.Scanword8;
        public const PuzzleType PuzzleTypeCrossword6 = PuzzleType.Crossword6;
        public const PuzzleType PuzzleTypeCrossword8 = PuzzleType.Crossword8;
        public const PuzzleType PuzzleTypeScanword6Letters = PuzzleType.Scanword6Letters;
        public const PuzzleType PuzzleTypeScanwordLetters = PuzzleType.ScanwordLetters;
    }
}
