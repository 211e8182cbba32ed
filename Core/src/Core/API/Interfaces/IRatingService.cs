namespace Core.API.Interfaces
{
    /// <summary>
    /// Rating contract; registered by App, nothing calls it yet.
    /// </summary>
    public interface IRatingService
    {
    }
}
