namespace CoreStandart2.Models.APIModel
{
    /// <summary>
    /// Направление 
    /// </summary>
    public enum CellFlag
    {
        /// <summary>
        /// Право
        /// </summary>
        Right = 0,

        /// <summary>
        /// Низ
        /// </summary>
        Bottom = 1
    }
}
