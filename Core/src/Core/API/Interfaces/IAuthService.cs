using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using Core.Models.DbModel;

namespace Core.API.Interfaces
{
    /// <summary>
    /// Contract for the cached player profile, the hint balance and the news check.
    /// </summary>
    public interface IAuthService
    {
        void AddHelpCount(int count);

        IObservable<UserModel> GetCurrentUser(IScheduler scheduler = null);

        int GetHelpCount();

        /// <summary>
        /// Errors without changing the balance when count exceeds it.
        /// </summary>
        IObservable<Unit> SubtractHelpCount(int count, IScheduler scheduler = null);

        IObservable<Unit> GetEmptyUser();

        /// <summary>
        /// Path of a newly found news image, or an empty string.
        /// </summary>
        Task<string> CheckNewsOnServer();
    }
}
