namespace Core.Models.Enums
{
    /// <summary>
    /// Stage of the duel start banner; None is the zero default when no banner is shown.
    /// </summary>
    public enum DuelStartProgress
    {
        None = 0,
        ShowText = 1,
        ShowReady = 2,
        ShowWaitConfirm = 3
    }
}
