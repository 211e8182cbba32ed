namespace Core.Models.Enums
{
    /// <summary>
    /// Input field a validation message is for; Custom shows the caller's own text.
    /// </summary>
    public enum ValidationField
    {
        Email = 0,
        Password = 1,
        Username = 2,
        Custom = 3
    }
}
