using CoreStandart2.Models.Enums;

namespace CoreStandart2.Infastructure.Abstraction
{
    public interface IPlatformSpecific
    {
        /// <summary>
        /// Url для отправки на сервер Feedback
        /// </summary>
        string FeedbackUrl { get; }

        /// <summary>
        /// Identifies which application build the user came from.
        /// </summary>
        ApplicationType Application { get; }
    }
}
