namespace CoreStandart2.ViewModels.Crossword
{
    /// <summary>
    /// Тип выделения неправильных букв
    /// </summary>
    public enum ErrorReturnType
    {
        /// <summary>
        /// Неправильные буквы не выделены
        /// </summary>
        None = 0,

        /// <summary>
        /// Неправильная буква выделяется красным цветом
        /// </summary>
        Replace = 1,

        /// <summary>
        /// Неправильная буква удаляется
        /// </summary>
        Remove = 2
    }
}
