namespace Core.Infastructure
{
    /// <summary>
    /// Contract for asking the platform about the page that is shown now.
    /// </summary>
    public interface IActivePageService
    {
        /// <summary>
        /// True when the shown puzzle page is in a duel.
        /// </summary>
        bool CheckIfUserInDuel();
    }
}
