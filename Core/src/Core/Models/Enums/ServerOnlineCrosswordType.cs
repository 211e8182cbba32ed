namespace Core.Models.Enums
{
    /// <summary>
    /// Server code of the puzzle played in an accepted duel. The code names no value.
    /// </summary>
    public enum ServerOnlineCrosswordType
    {
    }
}
