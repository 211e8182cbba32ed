namespace Core.Models.Enums
{
    /// <summary>
    /// Custom banner shown on the dashboard; None when both were already shown.
    /// </summary>
    public enum BannerType
    {
        None = 0,
        FirstBanner = 1,
        SecondBanner = 2
    }
}
