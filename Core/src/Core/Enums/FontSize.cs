namespace Core.Enums
{
    /// <summary>
    /// Font size setting. The settings seek bar casts each step 0..24 straight to a FontSize, so
    /// those 25 values run from Smallest to Huge in this order.
    /// </summary>
    public enum FontSize
    {
        Smallest = 0,
        Smaller = 1,
        Small = 2,
        RatherSmall = 3,
        NotSoSmall = 4,
        PrettyDamnSmall = 5,
        LittleSmallerMedium = 6,
        LittleSmallerThanMedium = 7,
        Medium = 8,
        PrettyDang = 9,
        PrettyDangMedium = 10,
        RatherMedium = 11,
        NotSoMedium = 12,
        PrettyDamnMedium = 13,
        Large = 14,
        LittleSmallerThanLarge = 15,
        LittleSmallerLarge = 16,
        PrettyDangLarge = 17,
        PrettyDamnLarge = 18,
        NotSoLarge = 19,
        RatherLarge = 20,
        Larger = 21,
        ReallyBig = 22,
        Largest = 23,
        Huge = 24,

        /// <summary>
        /// Above the seek bar's range.
        /// </summary>
        MaximumFont = 25,

        /// <summary>
        /// A dialog that does not use the player's font size.
        /// </summary>
        SizeNone = 26
    }
}
