namespace Core.Models.Enums
{
    /// <summary>
    /// None is the zero default while a duel has no result yet.
    /// </summary>
    public enum DuelResult
    {
        None = 0,
        Win = 1,
        Lose = 2,
        Draw = 3
    }
}
