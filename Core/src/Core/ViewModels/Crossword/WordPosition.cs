namespace Core.ViewModels.Crossword
{
    /// <summary>
    /// Direction of a word. The crossword view gives it as an int Direction, where 0 is
    /// horizontal.
    /// </summary>
    public enum WordPosition
    {
        Horizontal = 0,
        Vertical = 1
    }
}
