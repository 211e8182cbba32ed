namespace Core.Models.Enums
{
    /// <summary>
    /// Direction of a clue. Passed to the crossword view as an int, where 0 is horizontal like a
    /// word's Direction.
    /// </summary>
    public enum QuestionType
    {
        Horizontal = 0,
        Vertical = 1
    }
}
