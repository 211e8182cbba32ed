namespace Core.Models.Enums
{
    /// <summary>
    /// Result of checking one input field; OK is the zero default.
    /// </summary>
    public enum ValidationResult
    {
        OK = 0,
        Empty = 1,
        InCorrect = 2,
        ToShort = 3,
        ToLong = 4,
        DoNotMatch = 5
    }
}
