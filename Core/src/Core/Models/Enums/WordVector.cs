namespace Core.Models.Enums
{
    /// <summary>
    /// Direction of a word, shown as the vertical or horizontal image.
    /// </summary>
    public enum WordVector
    {
        Horizontal = 0,
        Vertical = 1
    }
}
