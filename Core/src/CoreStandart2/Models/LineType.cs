namespace CoreStandart2.Models
{
    /// <summary>
    /// Тип рендера линии
    /// </summary>
    public enum LineType
    {
        /// <summary>
        /// Zero means no line is drawn, so a default value renders nothing.
        /// </summary>
        None = 0,

        /// <summary>
        /// Линия слева
        /// </summary>
        Left = 1,

        /// <summary>
        /// Линия сверху
        /// </summary>
        Top = 2,

        /// <summary>
        /// Линия справа
        /// </summary>
        Right = 3,

        /// <summary>
        /// Линия снизу
        /// </summary>
        Bottom = 4
    }
}
