namespace Core.Models.Enums
{
    /// <summary>
    /// Game family chosen on the dashboard; the chooser lists the puzzle types of one family.
    /// </summary>
    public enum GameType
    {
        OfflineModeCross = 0,
        OfflineModePuzzle = 1,
        OfflineModeScanword = 2,
        OfflineModeTrueOrLie = 3,
        CourtsMode = 4,
        Fillwords = 5,
        Rebus = 6
    }
}
