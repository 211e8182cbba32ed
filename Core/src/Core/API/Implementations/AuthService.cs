/*
 * Supplies the current user from local caches, keeps the hint counter in the application settings,
 * exposes the stored auth token and searches a media server for a news image. User reads go
 * through GetData. When GetData finds a record in the LocalMachine cache, it copies it to the
 * UserAccount cache under the same key and removes the old cache, so later reads come from the
 * UserAccount cache. Hint changes read and write CurrentApplicationSetting.HintCount directly. The
 * news search probes numbered images and stores the last number found in Settings.NewsLast, so
 * each call starts from the last success.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.DAL.Implementations;
using Core.DAL.Interfaces;
using Core.Enums;
using Core.Helpers;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.Models.DbModel;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.Enums;
using MvvmCross;

namespace Core.API.Implementations
{
    public class AuthService : IAuthService
    {
        private IHttpService _httpService;
        /// <summary>
        /// Cache in the LocalMachine store. GetData only reads it, and removes it once its record
        /// has been copied into _newCache.
        /// </summary>
        private ICache<UserModel> _cache;
        /// <summary>
        /// Cache in the UserAccount store, under the same key as _cache. It receives migrated
        /// records and the default user, and every user write in this class goes here.
        /// </summary>
        private ICache<UserModel> _newCache;

        private IPlatformSpecific _platformSpecific;

        public AuthService()
        {
            // Both services are resolved once, from the MvvmCross container, so they must be
            // registered before this service is constructed.
            _httpService = Mvx.IoCProvider.Resolve<IHttpService>();
            _platformSpecific = Mvx.IoCProvider.Resolve<IPlatformSpecific>();

            _cache = new AkavacheCache<UserModel>(BlobCacheType.LocalMachine, "useraccountcrossword");
            _newCache = new AkavacheCache<UserModel>(BlobCacheType.UserAccount, "useraccountcrossword");
        }


        /// <summary>
        /// Emits the stored user or null. A record in the old cache is moved into the new cache
        /// first; with no old record, the new cache's value is emitted unchanged.
        /// </summary>
        private IObservable<UserModel> GetData()
        {
            return _cache.GetCachedItem(false).SelectMany(items =>
            {
                if (items == null)
                {
                    return _newCache.GetCachedItem(false);
                }
                // The old cache is removed before the put, and the value emitted is the migrated
                // record itself, not the put result.
                return _cache.RemoveCache().SelectMany(_ => _newCache.Put(items).Select(result => items));
            });
        }

        /// <summary>
        /// Adds to the shared counter with no range check, so a negative count lowers it.
        /// </summary>
        public void AddHelpCount(int count)
        {
            CurrentApplicationSetting.HintCount += count;
        }

        /// <summary>
        /// With no stored user, a user with id "default" is created and put in the new cache, so
        /// the next call finds it. Catch turns any failure in the chain into a new empty UserModel,
        /// so no error reaches the subscriber.
        /// </summary>
        public IObservable<UserModel> GetCurrentUser(IScheduler scheduler = null)
        {
            return GetData().SelectMany(user =>
            {
                if (user == null)
                {
                    var newAnonimUser = new UserModel
                    {
                        id = "default"
                    };
                    return _newCache.Put(newAnonimUser).Select(_ => newAnonimUser);
                }
                return Observable.Return(user);
            }).Catch(Observable.Return(new UserModel()));
        }

        public int GetHelpCount()
        {
            return CurrentApplicationSetting.HintCount;
        }

        public IObservable<Unit> SubtractHelpCount(int count, IScheduler scheduler = null)
        {
            // With no scheduler given, the work runs on the task pool.
            scheduler = scheduler ?? TaskPoolScheduler.Default;
            // Observable.Create defers the work, so nothing is subtracted until subscription, and
            // each subscription repeats the check and the subtraction.
            return Observable.Create<Unit>(observer => scheduler.ScheduleAsync(async (s, ct) =>
            {
                // Equal counts pass: HintCount 5 with count 5 leaves 0. Count 6 fails with the
                // not-enough-hints error and leaves the counter at 5.
                if (count <= CurrentApplicationSetting.HintCount)
                {
                    CurrentApplicationSetting.HintCount -= count;
                    observer.OnNext(Unit.Default);
                    observer.OnCompleted();
                }
                else
                {
                    observer.OnError(new Exception("У вас недостаточно подсказок для этого действия."));
                }

                return Disposable.Empty;
            }));
        }

        public string Token => Settings.UserToken;

        /// <summary>
        /// Emits one Unit and completes, without touching any stored user.
        /// </summary>
        public IObservable<Unit> GetEmptyUser()
        {
            return Observable.Return(Unit.Default);
        }

        #region News



        /// <summary>
        /// Returns the news image path when a new item is found, or an empty string when offline,
        /// when nothing newer exists, or on any exception. Example with NewsLast 4: if image 04
        /// still downloads, nothing is new; if it fails, positions 5 to 30 are probed, then 1 to
        /// 30.
        /// </summary>
        public async Task<string> CheckNewsOnServer()
        {
            try
            {
                if (!Mvx.IoCProvider.Resolve<IConnectivityService>().IsConnected)
                {
                    return string.Empty;
                }

                // Zero or less means no news item has been found yet, so the search starts at 1.
                var currentPost = Settings.NewsLast;
                if (currentPost > 0)
                {
                    // The stored position is probed again; if it still downloads, it is taken as
                    // the latest item and no path is returned.
                    var newsResult = await DownloadLastNews(currentPost); 
                    if (newsResult == -1)
                    {
                        return await FindFirstNews(currentPost + 1);
                    }
                    return string.Empty;
                }
                return await FindFirstNews(1);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("CheckNewsOnServer Ex + " + e.Message);
                return string.Empty;
            }
        }

        private void NewsValueChanged(int position)
        {
            Settings.NewsLast = position;
        }

        /// <summary>
        /// Probes positions from startPosition up to 30, and stops at the first image that
        /// downloads, saving its number before returning the path. A search that did not start at 1
        /// and found nothing repeats once from 1. A start above 30 (NewsLast 30 gives 31) skips the
        /// loop and goes straight to that restart. With no hit, an empty string is returned and
        /// NewsLast keeps its old value.
        /// </summary>
        private async Task<string> FindFirstNews(int startPosition = 1)
        {
            System.Console.WriteLine("CheckNewsOnServer FindFirstNews");
            var maxItems = 30;
            for (var i = startPosition; i <= maxItems; i++)
            {
                var newsResult = await DownloadLastNews(i);
                if (newsResult == -1)
                {
                    continue;
                }
                NewsValueChanged(newsResult);
                System.Console.WriteLine("CheckNewsOnServer Path + " + HttpService.NewsImagePath);
                return HttpService.NewsImagePath;
            }

            if (startPosition != 1)
            {
                return await FindFirstNews(1);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns position when the download reports an Ok status, and -1 otherwise. An
        /// application type with no folder returns -1 without any request. Exceptions from the
        /// download are not caught here; they reach the catch in CheckNewsOnServer.
        /// </summary>
        private async Task<int> DownloadLastNews(int position)
        {
            var link = "";
            if (_platformSpecific.Application == ApplicationType.CrosswordIndustry)
            {
                // The position is padded to two digits: 7 becomes 07, while 100 stays 100.
                link = "https://media.example/кросс/1_кросс/анд-сооб/" + position.ToString("00") + ".jpg";
            }
            else if (_platformSpecific.Application == ApplicationType.Android10000)
            {
                link = "https://media.example/кросс/2_скан/анд-сооб/" + position.ToString("00") + ".jpg";
            }
            else if (_platformSpecific.Application == ApplicationType.Android3000)
            {
                link = "https://media.example/кросс/1_кросс/анд-сооб-2/" + position.ToString("00") + ".jpg";
            }
            if(string.IsNullOrEmpty(link))
            {
                return -1;
            }
            var result = await _httpService.DownloadImage(link);
            if (result.ErrorStatus == Core.Models.StatusCode.Ok)
            {
                return position;
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// Chooses a key string by application type; any other type gets an empty string.
        /// </summary>
        public string AppCenterKey()
        {
            if (_platformSpecific.Application == ApplicationType.CrosswordIndustry)
            {
                return "APPCENTER_APP_SECRET_CROSSWORD";
            }
            if (_platformSpecific.Application == ApplicationType.Android3000)
            {
                return "APPCENTER_APP_SECRET_ANDROID3000";
            }
            if (_platformSpecific.Application == ApplicationType.Android10000)
            {
                return "APPCENTER_APP_SECRET_ANDROID10000";
            }
            return String.Empty;
        }

        /// <summary>
        /// Any non-empty stored token counts as authorized; the token itself is not checked here.
        /// </summary>
        public bool IsUserAutorized
        {
            get
            {
                return !string.IsNullOrEmpty(Settings.UserToken);
            }
        }
    }
}
