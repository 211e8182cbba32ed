namespace Core.Models.APIModel
{
    /// <summary>
    /// Kind of menu item. Full must stay 0: a parsed crossword never sets it.
    /// </summary>
    public enum CrosswordModelType
    {
        Full = 0,
        Empty = 1,
        DownloadNext = 2
    }
}
