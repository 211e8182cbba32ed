namespace Core.Models.APIModel
{
    /// <summary>
    /// OneMan must stay 0: an offline crossword never sets it.
    /// </summary>
    public enum CrosswordType
    {
        OneMan = 0,
        Duel = 1
    }
}
