namespace Core.Models.Enums
{
    /// <summary>
    /// How a puzzle is played. DuelQuick must stay 0, because BasePuzzleViewModel treats 0 as a
    /// quick duel; an offline game is None.
    /// </summary>
    public enum OnlineType
    {
        DuelQuick = 0,
        Duel = 1,
        None = 2,
        GentlemanDuel = 3,
        OneToOne = 4,
        Competition = 5,
        Multiplayer = 6
    }
}
