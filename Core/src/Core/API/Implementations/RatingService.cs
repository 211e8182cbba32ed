using Core.API.Interfaces;

namespace Core.API.Implementations
{
    /// <summary>
    /// Rating service; registered by App, nothing calls it yet.
    /// </summary>
    public class RatingService : IRatingService
    {
    }
}
