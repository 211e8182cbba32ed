namespace Core.Models.Enums
{
    /// <summary>
    /// Sent by name as the "NavigationMode" bundle entry, so the presenter compares names.
    /// </summary>
    public enum NavigationType
    {
        None = 0,
        ClearBackstack = 1,
        Change = 2
    }
}
