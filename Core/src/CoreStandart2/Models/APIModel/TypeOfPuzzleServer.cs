/*
 * Enumerates server-side crossword puzzle variants with explicit values 0 to 9, where
 * CrosswordTypical is zero and so the default for uninitialised fields.
 */
namespace CoreStandart2.Models.APIModel
{
    public enum TypeOfPuzzleServer
    {
        CrosswordTypical = 0,
        CrosswordMute = 1,
        CrosswordConfusion = 2,
        CrosswordEasy = 3,
        CrosswordMedium = 4,
        CrosswordGerman = 5,
        CrosswordTrueOrLie = 6,
        CrosswordTrueOrLieOne = 7,
        CrosswordTrueOrLieStarngers = 8,
        CrosswordMini = 9,
    }
}
