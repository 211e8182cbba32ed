namespace CoreStandart2.Models.Enums
{
    /// <summary>
    /// Тип рендера указателя строки от арт лида
    /// </summary>
    public enum ScanwordArrowType
    {
        /// <summary>
        /// No explicit values, so order sets each number; add members only before NONE carefully.
        /// </summary>
        S1,
        S2,
        S3,
        S4,
        S5,
        S6,
        S7,
        S8,
        S9,
        S10,
        NONE
    }
}
