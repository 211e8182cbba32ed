namespace Core.Models.Enums
{
    /// <summary>
    /// What a hint asks the crossword view to do.
    /// </summary>
    public enum SolveCrosswordType
    {
        Letter = 0,
        Word = 1,
        OpenAllWord = 2,
        FindGermanWord = 3,
        FindQuestionGermanWord = 4,
        ShowRebusesLetters = 5,
        ShowRewardVideo = 6,
        SolveAllChars = 7,
        OpenQuestion_ = 8,
        ConfirmWord = 9,
        ClearWord = 10,
        SolveOneWordInCrossword = 11,
        SolveCrossword = 12,
        OpenFirstLetterOfAllWords = 13,
        All = 14
    }
}
