/*
 * Stores, downloads and parses puzzle packages (crosswords, scanword and Court grids, fillwords,
 * true-or-lie questions and rebuses) and records play progress in them. Packages live in two
 * Akavache stores: GetData and GetDataAsync read them, moving any package found in the older
 * local-machine store into the user-account store, and every save goes to the user-account store.
 * Both stores share a mutable Key, so a caller must set the key for a puzzle type (through
 * GetPackageCrosswordsAsync, ChangeKey or SetKey) before later reads and writes reach the right
 * package. When nothing usable is cached, GetCrosswordFromNewServer builds a URL from a per-type
 * path template and a stored package counter, downloads a zipped text file, and ParseCrossword or
 * ParseTrueOrLie turn its lines into models that GenerateCrosswordViewModel fills out into grids.
 * The Update*, Solve* and Complete* methods share one shape: load the package if none is passed,
 * change it, then save it and emit it.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Text;
using System.Threading.Tasks;
using Akavache;
using Core.API.Interfaces;
using Core.DAL.Implementations;
using Core.DAL.Interfaces;
using Core.Enums;
using Core.Helpers;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.Models.APIModel;
using Core.Models.DbModel;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using CoreStandart2.API.Interfaces;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models;
using CoreStandart2.Models.APIModel;
using CoreStandart2.Models.Enums;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Logging;
using Plugin.LatestVersion;

namespace Core.API.Implementations
{
    public class PuzzlesService: IPuzzlesService
    {
        private const string _tag = "PuzzlesServiceTag ";
        private const string restType = "crossword/";

        /// <summary>
        /// Lowercase letter pool; only its uppercase form below is read.
        /// </summary>
        private const string AvailableCyrillicLetterForAbracadabraDebug = "абвгдежзийклмнопрстуфхцчшыьэюя";
        /// <summary>
        /// Computed on each access. GenareteRandomLetterCyrillic indexes into it to fill blank
        /// Abrakadabra cells.
        /// </summary>
        private string AvailableCyrillicLetterForAbracadabraRelease => AvailableCyrillicLetterForAbracadabraDebug.ToUpper();

        private const string CompleteCrosswordSecretKey = "COMPLETE_CROSSWORD_SECRET_PLACEHOLDER";
        /// <summary>
        /// Created on the first random letter and reused afterwards, so successive letters come
        /// from one sequence.
        /// </summary>
        private Random _random;
        /// <summary>
        /// Buffer for Court grid letters read from two-token lines. ParseCrossword fills it across
        /// calls and empties it, together with _maxValue, when the first question line of that
        /// crossword arrives, so it carries state from one ParseCrossword call to the next.
        /// </summary>
        private List<TempCounterValue> _tempCounterValues;
        /// <summary>
        /// Largest coordinate seen among the buffered Court letters. It becomes both sides of the
        /// square answer grid and then resets to 0.
        /// </summary>
        private int _maxValue;
        private bool _saveProgressProgress;
        /// <summary>
        /// User segment of the cache key. It is initialised to "default", the same segment
        /// ChangeKey uses for an empty user id.
        /// </summary>
        private string userId { get; set; } = "default";

        private readonly IMvxLog _log;
        private readonly IHttpService _httpService;
        /// <summary>
        /// Older store (local machine). It is only read and emptied: GetData and GetDataAsync move
        /// any package found here into _newCache.
        /// </summary>
        private readonly ICache<PackageModel> _cache;
        /// <summary>
        /// Current store (user account). Every save in this class targets this cache under its
        /// current Key.
        /// </summary>
        private readonly ICache<PackageModel> _newCache;
        private readonly IFactService _factService;
        private readonly IAuthService _authService;
        private readonly IConnectivityService _connectivityService;
        private readonly IPlatformSpecific _platformSpecific;

        /// <summary>
        /// Resolves its collaborators from the MvvmCross container, so they must be registered
        /// before construction. Both caches start on the same key, packid_default_type_Crossword,
        /// but in different Akavache stores.
        /// </summary>
        public PuzzlesService()
        {
            _httpService = Mvx.IoCProvider.Resolve<IHttpService>();
            _authService = Mvx.IoCProvider.Resolve<IAuthService>();
            _connectivityService = Mvx.IoCProvider.Resolve<IConnectivityService>();
            _factService = Mvx.IoCProvider.Resolve<IFactService>();
            _platformSpecific = Mvx.IoCProvider.Resolve<IPlatformSpecific>();
            _log = Mvx.IoCProvider.Resolve<MvvmCross.Logging.IMvxLog>();
            _cache = new AkavacheCache<PackageModel>(BlobCacheType.LocalMachine, $"packid_{userId}_type_{PuzzleType.Crossword.ToString()}");
            _newCache = new AkavacheCache<PackageModel>(BlobCacheType.UserAccount, $"packid_{userId}_type_{PuzzleType.Crossword.ToString()}");
        }

        /// <summary>
        /// Gathers progress for every crossword and true-or-lie type into one
        /// RegistationProgressModel. The typical crossword package is read under the current user
        /// key and kept whole. Each later step reads one more type under the default key, keeps
        /// only the crosswords with non-zero progress and records that type's package id (and
        /// positions and counters for true-or-lie types). The last step flattens every kept
        /// crossword into RegisterProgress entries. The steps run one after another because each
        /// rewrites the shared keys before it reads, and both keys are left on the last type read.
        /// </summary>
        public IObservable<RegistationProgressModel> GetAllCrosswordsPorgress()
        {
            // Starts from the typical crossword under the current user segment. The later steps
            // switch to the default segment.
            _cache.Key = $"packid_{userId}_type_{PuzzleType.Crossword.ToString()}";
            _newCache.Key = $"packid_{userId}_type_{PuzzleType.Crossword.ToString()}";
            return
            GetData()
            .SelectMany(typicalCrossword =>
            {
                RegistationProgressModel result = new RegistationProgressModel();
                result.Progress = new List<PackageModel>();
                // A missing typical package still yields a result with an empty Progress list, so
                // the chain continues.
                if (typicalCrossword != null)
                {
                    // The typical crossword's id goes to PreviousPackegId.
                    // GetProgressSomeTypeOfCrossword fills in the ids for the other types.
                    result.PreviousPackegId = typicalCrossword.id;
                    result.Progress.Add(typicalCrossword);
                }
                return Observable.Return(result);
            })
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.CrosswordEasy, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.CrosswordMedium, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.CrosswordGerman, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.CrosswordСonfusion, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.CrosswordWithoutVowel, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.TruthOrLie, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.TrueOrLieOne, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.TrueOrLieStarngers, result))
            .SelectMany(result => GetProgressSomeTypeOfCrossword(PuzzleType.CrosswordMini, result))
            .Select(result =>
            {
                // One entry per crossword of every collected package. A package with 3 kept
                // crosswords adds 3 entries, each carrying its completion flag, package id and
                // progress.
                var progress = new List<RegisterProgress>();
                foreach (var packageModel in result.Progress)
                {
                    var registerProgress = packageModel.crosswords.Select(c => new RegisterProgress
                    {
                        isComplete = c.isCompleted,
                        packegId = c.packageId,
                        progress = c.progress,
                    }).ToList();

                    progress.AddRange(registerProgress);
                }

                result.RegisterProgress = progress;
                return result;
            });
        }

        public IObservable<Unit> InitNewUser(UserModel user)
        {
            throw new Exception();
        }

        /// <summary>
        /// Copies each non-empty previous package id from the user model into Settings under its
        /// puzzle type. Types whose id is null or empty keep their stored value.
        /// previousPackegIdMute goes to CrosswordWithoutVowel and previousPackegIdWithHint goes to
        /// CrosswordGerman; the other fields map to the type their name matches.
        /// </summary>
        private async Task InitPackagesId(UserModel userModel)
        {
            await Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(userModel.previousPackegId))
                {
                    Settings.SetPackageId(PuzzleType.Crossword, userModel.previousPackegId);
                }

                if (!string.IsNullOrEmpty(userModel.previousPackegIdConfusion))
                {
                    Settings.SetPackageId(PuzzleType.CrosswordСonfusion, userModel.previousPackegIdConfusion);
                }

                if (!string.IsNullOrEmpty(userModel.previousPackegIdMute))
                {
                    Settings.SetPackageId(PuzzleType.CrosswordWithoutVowel, userModel.previousPackegIdMute);
                }

                if (!string.IsNullOrEmpty(userModel.previousPackegIdEasy))
                {
                    Settings.SetPackageId(PuzzleType.CrosswordEasy, userModel.previousPackegIdEasy);
                }

                if (!string.IsNullOrEmpty(userModel.previousPackegIdWithHint))
                {
                    Settings.SetPackageId(PuzzleType.CrosswordGerman, userModel.previousPackegIdWithHint);
                }

                if (!string.IsNullOrEmpty(userModel.previousPackegIdMedium))
                {
                    Settings.SetPackageId(PuzzleType.CrosswordMedium, userModel.previousPackegIdMedium);
                }

                if (!string.IsNullOrEmpty(userModel.PreviousPackageIdTrueOrLie))
                {
                    Settings.SetPackageId(PuzzleType.TruthOrLie, userModel.PreviousPackageIdTrueOrLie);
                }

                if (!string.IsNullOrEmpty(userModel.PreviousPackageIdTrueOrLieOne))
                {
                    Settings.SetPackageId(PuzzleType.TrueOrLieOne, userModel.PreviousPackageIdTrueOrLieOne);
                }

                if (!string.IsNullOrEmpty(userModel.PreviousPackageIdTrueOrLieStrangers))
                {
                    Settings.SetPackageId(PuzzleType.TrueOrLieStarngers, userModel.PreviousPackageIdTrueOrLieStrangers);
                }

                if (!string.IsNullOrEmpty(userModel.PreviousPackageIdCrosswordMini))
                {
                    Settings.SetPackageId(PuzzleType.CrosswordMini, userModel.PreviousPackageIdCrosswordMini);
                }
            });
        }
        /// <summary>
        /// Copies the user's completed count into Settings.SolvedAnonimUserCrossword on a pool
        /// thread.
        /// </summary>
        private async Task GetCountSolvedItems(UserModel user)
        {
            await Task.Run(() =>
            {
                Settings.SolvedAnonimUserCrossword = user.countComplete;
            });
        }

        /// <summary>
        /// Moves one puzzle type's package from an authorised user's key to the default key. It
        /// reads under the user's id, or under the default segment when the user is not authorised,
        /// and records the package id as the type's last package id. For an authorised user it then
        /// deletes the package from the user key and saves it under the default key. A package id
        /// of "-1" marks that there is nothing to copy: no package was found or the user is not
        /// authorised.
        /// </summary>
        private IObservable<Unit> CopyDataFromAutorizedUserToAnonim(PuzzleType puzzleType, UserModel user)
        {
            var userId = user.UserAutorize ? user.id : string.Empty;
            ChangeKey(puzzleType, userId);

            return GetData().SelectMany(package =>
            {
                if (package == null)
                {
                    return Observable.Return(new PackageModel { id = "-1" });
                }

                if (!string.IsNullOrEmpty(package.id))
                {
                    ChangeLastPackageId(puzzleType, package.id);
                }

                if (user.UserAutorize)
                {
                    // Clears the entry under the user key (images are kept) and then passes the
                    // package on. This has to finish before ChangeKey below switches to the
                    // default key.
                    return RemovePackageCrosswords(false).Select(_ => package);
                }
                else
                {
                    return Observable.Return(new PackageModel { id = "-1" });
                }
            })
            .SelectMany(package =>
            {
                if (package != null && package.id == "-1")
                {
                    return Observable.Return(Unit.Default);
                }

                // Switches to the default segment, so the saved copy is the one read when no user
                // key is set.
                ChangeKey(puzzleType);
                return _newCache.Put(package);
            });
        }

        /// <summary>
        /// Points both caches at one user and type. An empty user id falls back to the default
        /// segment; for example, ChangeKey(CrosswordMini, "") gives
        /// packid_default_type_CrosswordMini.
        /// </summary>
        private void ChangeKey(PuzzleType puzzleType, string userId = "")
        {
            _cache.Key = $"packid_{(string.IsNullOrEmpty(userId) ? "default" : userId)}_type_{puzzleType.ToString()}";
            _newCache.Key = $"packid_{(string.IsNullOrEmpty(userId) ? "default" : userId)}_type_{puzzleType.ToString()}";
        }

        /// <summary>
        /// Reads one type's package under the default key. When the package has crosswords, it
        /// trims them in memory to those whose GetProgressSync() is non-zero, adds the package to
        /// result.Progress and copies its id into the matching Previous field. A missing package or
        /// crossword list leaves result unchanged. The trimmed package is not saved back, so the
        /// cache still holds every crossword.
        /// </summary>
        private IObservable<RegistationProgressModel> GetProgressSomeTypeOfCrossword(PuzzleType puzzleType, RegistationProgressModel result)
        {
            // The default segment is used here whatever userId holds.
            _cache.Key = $"packid_default_type_{puzzleType.ToString()}";
            _newCache.Key = $"packid_default_type_{puzzleType.ToString()}";
            return GetData().Select(package =>
            {
                if (package != null && package.crosswords != null)
                {
                    var listCrosswords = new List<CrosswordModel>();
                    foreach (var crossword in package.crosswords)
                    {
                        // Crosswords with progress 0 are dropped: a package of 10 with 4 started
                        // keeps 4.
                        if (crossword.GetProgressSync() != 0)
                        {
                            listCrosswords.Add(crossword);
                        }
                    }
                    package.crosswords = listCrosswords;
                    result.Progress.Add(package);

                    if (puzzleType == PuzzleType.CrosswordEasy)
                    {
                        result.PreviousPackageIdEasy = package.id;
                    }
                    else if (puzzleType == PuzzleType.CrosswordMedium)
                    {
                        result.PreviousPackageIdMedium = package.id;
                    }
                    else if (puzzleType == PuzzleType.CrosswordGerman)
                    {
                        result.PreviousPackegIdGerman = package.id;
                    }
                    else if (puzzleType == PuzzleType.CrosswordСonfusion)
                    {
                        result.PreviousPackegIdConfusion = package.id;
                    }
                    else if (puzzleType == PuzzleType.CrosswordWithoutVowel)
                    {
                        result.PreviousPackegIdMute = package.id;
                    }
                    else if (puzzleType == PuzzleType.CrosswordMini)
                    {
                        result.PreviousPackegIdCrosswordMini = package.id;
                    }
                    else if (puzzleType == PuzzleType.TruthOrLie)
                    {
                        result.PreviousPackegIdTrueOrLie = package.id;
                        result.PreviousPositionInTrueOrLie = package.LastTrueOrLiePosition;
                        result.CountAllSolvedTrueOrLie = package.TrueOrLieCountSolved;
                        result.CountCurrentSolvedTrueOrLie = package.TrueOrLieCountSolvedInCurrentPackage;
                        result.CountAllCurent = package.CountAllCurrent;
                        result.CountAll = package.CountAllTrueOrLieQuestions;
                    }
                    else if (puzzleType == PuzzleType.TrueOrLieOne)
                    {
                        result.PreviousPackegIdTrueOrLieOne = package.id;
                        result.PreviousPositionInTrueOrLieOne = package.LastTrueOrLiePosition;
                    }
                    else if (puzzleType == PuzzleType.TrueOrLieStarngers)
                    {
                        result.PreviousPackegIdTrueOrLieStrangers = package.id;
                        result.PreviousPositionInTrueOrLieStrangers = package.LastTrueOrLiePosition;
                    }
                }
                return result;
            });
        }

        /// <summary>
        /// Returns the fact package from the fact service.
        /// </summary>
        public async Task<FactPackageModel> CompleteCrosswordPrize(bool mini = false)
        {
            return await _factService.GetFactPackage();
        }

        /// <summary>
        /// Returns true only when the package cached for this type has at least one rebus. A failed
        /// read gives null from GetDataAsync, and so false. Like GetPackageCrosswordsAsync, it sets
        /// the process-wide Akavache application name before reading.
        /// </summary>
        public async Task<bool> HasDownloadedPackageRebuses(PuzzleType puzzleType)
        {
            _cache.Key = $"packid_{userId}_type_{puzzleType.ToString()}";
            _newCache.Key = $"packid_{userId}_type_{puzzleType.ToString()}";
            Akavache.BlobCache.ApplicationName = "Crossword";
            var result = await GetDataAsync();
            return result?.Rebuses?.Any() == true;
        }

        /// <summary>
        /// Returns the package for a puzzle type, from cache when possible and otherwise from the
        /// server. A cached package with any crosswords, true-or-lie items or rebuses is returned
        /// as is, unless serverPriotity is set. A download happens only when one of the three
        /// download flags is set and the device is online. Online without a flag, it returns an
        /// empty package that is not saved; offline, it throws. A downloaded package is saved under
        /// this type's key, and its id becomes the type's last package id.
        /// </summary>
        public async Task<PackageModel> GetPackageCrosswordsAsync(
            bool serverPriotity = false,
            string key = null,
            IScheduler scheduler = null,
            bool changeLevel = false,
            PuzzleType puzzleType = PuzzleType.Crossword,
            bool downloadFromServer = false,
            bool ifEmptyDownloadFromServer = false,
            int countSolvedTrueOrLieQuestions = 0,
            long countAllTrueOrLie = 0
            )
        {
            // Later calls that read or write without passing a package rely on the keys set here.
            _cache.Key = $"packid_{userId}_type_{puzzleType.ToString()}";
            _newCache.Key = $"packid_{userId}_type_{puzzleType.ToString()}";

            // Akavache uses the application name for its storage location, so it is set before the
            // read.
            Akavache.BlobCache.ApplicationName = "Crossword";
            var result = await GetDataAsync();
            // && binds tighter than ||, so this tests three alternatives: non-empty crosswords,
            // non-empty true-or-lie items, or non-empty rebuses.
            if (result != null && result.crosswords != null && result.crosswords.Any() || result?.TrueOrLieModels != null && result.TrueOrLieModels.Any() || result?.Rebuses != null && result.Rebuses.Any())
            {
                if(!serverPriotity)
                    return result;
            }

            var lastPackageId = GetUserLastPackageId(puzzleType);
            // A cached true-or-lie package with this flag asks for the next level. changeLevel
            // becomes isIncrementLevel, which lets a failed download reset the package counter and
            // retry.
            if (ifEmptyDownloadFromServer && result != null && result.TrueOrLieModels != null && result.TrueOrLieModels.Any())
            {
                changeLevel = true;
            }

            // Of this model, GetCrosswordFromNewServer reads only isIncrementLevel. prevPackegId
            // falls back to the stored last id when nothing is cached.
            var newPackageModel = new NewPackageModel
            {
                _ = string.IsNullOrEmpty(key) ? "test" : key,
                isIncrementLevel = changeLevel,
                prevPackegId = result == null || result.id == null ? lastPackageId : result.id,
                type = ConvertToServerPuzzleType(puzzleType),
                CountTrueOrLieSolved = countSolvedTrueOrLieQuestions,
                CountAllTrueOrLie = countAllTrueOrLie
            };

            // serverPriotity reaches this branch even when a usable package is cached, so that
            // package gets replaced.
            if ((downloadFromServer || serverPriotity || ifEmptyDownloadFromServer) && _connectivityService.IsConnected)
            {
                await _factService.UpdateFact();
                var apiResult = await GetCrosswordFromNewServer(newPackageModel, puzzleType);

                // A failure surfaces as an exception carrying the server's description; the
                // description is null when apiResult itself is null.
                if (apiResult == null || apiResult.ErrorStatus != StatusCode.Ok)
                {
                    throw new Exception(apiResult?.ErrorDescription);
                }

                // Keeps the lifetime true-or-lie counters from the cached package, because the
                // freshly parsed package starts without them.
                if (result != null)
                {
                    apiResult.Result.TrueOrLieCountSolved = result.TrueOrLieCountSolved;
                    apiResult.Result.CountAllTrueOrLieQuestions = result.CountAllTrueOrLieQuestions;
                }
                if (!string.IsNullOrEmpty(apiResult?.Result?.id))
                {
                    ChangeLastPackageId(puzzleType, apiResult.Result.id);
                }


                // Stamps every crossword with the package id and sorts them by positionOnPackage.
                // The stamped packageId is what RemoveCrosswords and the progress report read.
                apiResult.Result.crosswords = apiResult?.Result?.crosswords?.Select(c =>
                {
                    c.packageId = apiResult.Result.id;
                    return c;
                }).OrderBy(c => c.positionOnPackage)?.ToList();
                await _newCache.Put(apiResult.Result);
                return apiResult.Result;
            }
            else if (_connectivityService.IsConnected)
            {
                // Online, with no download requested and nothing usable cached, returns an empty
                // package without saving it.
                return new PackageModel { crosswords = new List<CrosswordModel>() };
            }
            else if (!_connectivityService.IsConnected)
            {
                throw new Exception("Пожалуйста проверьте подключение к Интернету");
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Maps the app puzzle type to the server enum. Types without an entry, such as the
        /// fillword and scanword types, fall back to CrosswordTypical.
        /// </summary>
        private TypeOfPuzzleServer ConvertToServerPuzzleType(PuzzleType puzzleType)
        {
            switch (puzzleType)
            {
                case PuzzleType.Crossword:
                    return TypeOfPuzzleServer.CrosswordTypical;
                case PuzzleType.CrosswordWithoutVowel:
                    return TypeOfPuzzleServer.CrosswordMute;
                case PuzzleType.CrosswordСonfusion:
                    return TypeOfPuzzleServer.CrosswordConfusion;
                case PuzzleType.CrosswordEasy:
                    return TypeOfPuzzleServer.CrosswordEasy;
                case PuzzleType.CrosswordMedium:
                    return TypeOfPuzzleServer.CrosswordMedium;
                case PuzzleType.CrosswordGerman:
                    return TypeOfPuzzleServer.CrosswordGerman;
                case PuzzleType.TruthOrLie:
                    return TypeOfPuzzleServer.CrosswordTrueOrLie;
                case PuzzleType.TrueOrLieOne:
                    return TypeOfPuzzleServer.CrosswordTrueOrLieOne;
                case PuzzleType.TrueOrLieStarngers:
                    return TypeOfPuzzleServer.CrosswordTrueOrLieStarngers;
                case PuzzleType.CrosswordMini:
                    return TypeOfPuzzleServer.CrosswordMini;
                default:
                    return TypeOfPuzzleServer.CrosswordTypical;
            }
        }

        /// <summary>
        /// Drops every crossword of the current package whose packageId is in ids, then saves the
        /// rest. key is only tested for null: a null key fails the stream with a
        /// NullReferenceException after the in-memory removal has run, and nothing is saved.
        /// </summary>
        public IObservable<Unit> RemoveCrosswords(List<string> ids, string key)
        {
            return GetData().SelectMany(package =>
            {
                package?.crosswords?.RemoveAll(r => ids.Contains(r.packageId));
                if (key != null)
                {
                    return SavePackageCrosswords(package);
                }

                throw new NullReferenceException("Key empty");
            });
        }

        /// <summary>
        /// Saves under whatever key _newCache holds at the moment, so set the key first.
        /// </summary>
        public IObservable<Unit> SavePackageCrosswords(PackageModel package)
        {
            return _newCache.Put(package);
        }

        /// <summary>
        /// Deletes the package under the current key from _newCache only. With withPictures it
        /// first asks the HTTP service to remove the downloaded images.
        /// </summary>
        public IObservable<Unit> RemovePackageCrosswords(bool withPictures)
        {
            if (withPictures)
            {
                _httpService.RemoveImages();
            }

            return _newCache.RemoveCache();
        }

        /// <summary>
        /// Records one answered true-or-lie question. An updateAnswerCount of -1 leaves the solved
        /// counters alone; any other value is added to both of them. The current and all-time
        /// question totals grow by one each time, and the position is stored. Example: solved 4,
        /// solved in package 2, current 10, all 20, with count 1 and position 7, become 5, 3, 11,
        /// 21 with last position 7. With no package passed, the cached one is loaded, updated and
        /// saved.
        /// </summary>
        public IObservable<PackageModel> UpdateAnswerTrueOrLie(PackageModel packageModel, int position, int updateAnswerCount = -1)
        {
            if (packageModel == null)
            {
                return GetData().Select(crosswords =>
                {
                    if (updateAnswerCount != -1)
                    {
                        crosswords.TrueOrLieCountSolved += updateAnswerCount;
                        crosswords.TrueOrLieCountSolvedInCurrentPackage += updateAnswerCount;
                    }

                    crosswords.CountAllCurrent++;
                    crosswords.CountAllTrueOrLieQuestions++;
                    crosswords.LastTrueOrLiePosition = position;
                    return crosswords;
                })
                .SelectMany(newCrossword => _newCache.Put(newCrossword).Select(_ => newCrossword));
            }
            if (updateAnswerCount != -1)
            {
                packageModel.TrueOrLieCountSolved += updateAnswerCount;
                packageModel.TrueOrLieCountSolvedInCurrentPackage += updateAnswerCount;
            }

            packageModel.CountAllCurrent++;
            packageModel.CountAllTrueOrLieQuestions += 1;
            packageModel.LastTrueOrLiePosition = position;
            return _newCache.Put(packageModel).Select(_ => packageModel);
        }

        /// <summary>
        /// Replaces the crossword at crosswordPosition with model and saves the package. As in the
        /// other update methods, a null package makes it load the cached one through GetData, and
        /// the package is emitted only after the cache write completes.
        /// </summary>
        public IObservable<PackageModel> UpdateTemporaryAnswers(PackageModel packageModel, int crosswordPosition, CrosswordModel model)
        {
            if (packageModel == null)
            {
                return GetData()
                    .SelectMany(item => UpdateTemporaryPackage(item, crosswordPosition, model).ToObservable())
                    .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return UpdateTemporaryPackage(packageModel, crosswordPosition, model)
                   .ToObservable()
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Adds highlighted fillword cells and line markers to one crossword, then saves;
        /// UpdateDelightedInPackage holds the merge rules.
        /// </summary>
        public IObservable<PackageModel> UpdateDelightedAsync(PackageModel packageModel, int crosswordPosition, List<FillwordLineCell> cells, List<FillwordLineCell> lines)
        {
            if (packageModel == null)
            {
                return GetData()
                   .SelectMany(item => UpdateDelightedInPackage(item, crosswordPosition, cells, lines).ToObservable())
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return UpdateDelightedInPackage(packageModel, crosswordPosition, cells, lines)
                       .ToObservable()
                       .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Marks the crossword at crosswordPosition as completed and saves the package.
        /// </summary>
        public IObservable<PackageModel> CompleteCrossword(PackageModel packageModel, int crosswordPosition)
        {
            if (packageModel == null)
            {
                return GetData()
                   .SelectMany(item => OnCompleteCrossword(item, crosswordPosition).ToObservable())
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return OnCompleteCrossword(packageModel, crosswordPosition)
                       .ToObservable()
                       .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }


        /// <summary>
        /// Marks the given cells as solved (and, when word is given, the matching question as
        /// found), then saves.
        /// </summary>
        public IObservable<PackageModel> UpdateAnswerAsync(PackageModel packageModel, int crosswordPosition, List<TempCell> cells, QuestionModel word = null)
        {
            if (packageModel == null)
            {
                return GetData()
                   .SelectMany(item => UpdateAnswerInPackage(item, crosswordPosition, cells, word).ToObservable())
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return UpdateAnswerInPackage(packageModel, crosswordPosition, cells, word)
                    .ToObservable()
                    .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Marks a whole word, or one letter of it, as solved from its start, direction and length,
        /// then saves.
        /// </summary>
        public IObservable<PackageModel> UpdateAnswerAsync(PackageModel packageModel, WordPosition wordPosition, int startRow, int startColumn, int wordLenght, int crosswordPosition, int position = -1, List<TempCell> cells = null)
        {
            if (packageModel == null)
            {
                return GetData()
                    .SelectMany(item => UpdateAnswerInPackage(item, wordPosition, startRow, startColumn, wordLenght, crosswordPosition, position, cells).ToObservable())
                    .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return UpdateAnswerInPackage(packageModel, wordPosition, startRow, startColumn, wordLenght, crosswordPosition, position, cells)
                        .ToObservable()
                        .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Stores the entered letters. When highlited has entries, it also rebuilds the highlight
        /// flags from scratch: all are cleared, then each text found in crossword.questions sets
        /// the flag at its index. Texts not in the list are skipped, and a repeated text hits only
        /// its first index. A null or empty list keeps the old flags. Higlited must be at least as
        /// long as questions; GenerateCrosswordViewModel sizes it that way only for ForPlaceWord.
        /// </summary>
        public void UpdateModelWithTempValues(CrosswordModel crossword, string[][] temps, List<string> highlited)
        {
            if (highlited != null && highlited.Any())
            {
                for (int i = 0; i < crossword.Higlited.Length; i++)
                {
                    crossword.Higlited[i] = false;
                }

                for (int i = 0; i < highlited.Count; i++)
                {
                    var column = crossword.questions.IndexOf(highlited[i]);
                    if (column != -1)
                    {
                        crossword.Higlited[column] = true;
                    }
                }
            }

            crossword.TempValues = temps;
        }

        /// <summary>
        /// Finds the crossword by positionOnPackage, not by list index. When no crossword has that
        /// position, FindIndex returns -1 and the assignment throws, which reaches the caller as an
        /// error of the observable.
        /// </summary>
        private async Task<PackageModel> UpdateTemporaryPackage(PackageModel item, int crosswordPosition, CrosswordModel model)
        {
            return await Task.Run(() =>
            {
                var index = item.crosswords.FindIndex(c => c.positionOnPackage == crosswordPosition);
                item.crosswords[index] = model;
                return item;
            });
        }

        /// <summary>
        /// Cells are indexed [Row, Column] here. Null cells raise the same "Crossword null"
        /// exception as a null crossword. Only the first question whose Answer equals word.Answer
        /// is flagged, so two questions with equal answers share one flag.
        /// </summary>
        private async Task<PackageModel> UpdateAnswerInPackage(PackageModel item, int crosswordPosition, List<TempCell> cells, QuestionModel word = null)
        {
            return await Task.Run(() =>
            {
                var index = item.crosswords.FindIndex(c => c.positionOnPackage == crosswordPosition);

                var crossword = item.crosswords[index];
                if (crossword == null || cells == null)
                {
                    throw new NullReferenceException("Crossword null");
                }

                if (word != null)
                {
                    var question = crossword.ApiQuestions.FirstOrDefault(c => c.Answer == word.Answer);
                    if (question != null)
                    {
                        question.FillwordCompleted = true;
                    }
                }

                foreach (var cell in cells)
                {
                    crossword.progress[cell.Row, cell.Column] = true;
                }
                item.crosswords[index] = crossword;
                return item;
            });
        }

        /// <summary>
        /// Marks each cell in HighlitedItems and merges its line types into FillwordLines. The
        /// cell's LinesTypeModel and Type list are created on first use, and types already present
        /// are skipped: a cell holding [A] merged with [A, B] ends with [A, B]. Entries in lines
        /// add markers without highlighting. An empty or null cells list throws, even when lines
        /// has entries.
        /// </summary>
        private async Task<PackageModel> UpdateDelightedInPackage(PackageModel item, int crosswordPosition, List<FillwordLineCell> cells, List<FillwordLineCell> lines)
        {
            return await Task.Run(() =>
            {
                var index = item.crosswords.FindIndex(c => c.positionOnPackage == crosswordPosition);

                var crossword = item.crosswords[index];
                if (crossword == null || cells == null || cells.Count == 0)
                {
                    throw new NullReferenceException("Crossword null");
                }

                foreach (var cell in cells)
                {
                    // [Row][Column] indexing into the arrays GenerateCrosswordViewModel sized
                    // height by width.
                    crossword.HighlitedItems[cell.Row][cell.Column] = true;

                    if (cell.LineType?.Any() == true)
                    {
                        if (crossword.FillwordLines[cell.Row][cell.Column] == null)
                        {
                            crossword.FillwordLines[cell.Row][cell.Column] = new LinesTypeModel();
                        }

                        if (crossword.FillwordLines[cell.Row][cell.Column].Type == null)
                        {
                            crossword.FillwordLines[cell.Row][cell.Column].Type = new List<LineType>();
                        }

                        foreach (var line in cell.LineType)
                        {
                            if (!crossword.FillwordLines[cell.Row][cell.Column].Type.Contains(line))
                            {
                                crossword.FillwordLines[cell.Row][cell.Column].Type.Add(line);
                            }
                        }
                    }
                }

                if (lines?.Any() == true)
                {
                    foreach (var lineCell in lines)
                    {
                        if (lineCell.LineType?.Any() == true)
                        {
                            if (crossword.FillwordLines[lineCell.Row][lineCell.Column] == null)
                            {
                                crossword.FillwordLines[lineCell.Row][lineCell.Column] = new LinesTypeModel();
                            }

                            if (crossword.FillwordLines[lineCell.Row][lineCell.Column].Type == null)
                            {
                                crossword.FillwordLines[lineCell.Row][lineCell.Column].Type = new List<LineType>();
                            }

                            foreach (var line in lineCell.LineType)
                            {
                                if (!crossword.FillwordLines[lineCell.Row][lineCell.Column].Type.Contains(line))
                                {
                                    crossword.FillwordLines[lineCell.Row][lineCell.Column].Type.Add(line);
                                }
                            }
                        }
                    }
                }

                item.crosswords[index] = crossword;
                return item;
            });
        }

        /// <summary>
        /// Sets isCompleted on the crossword with that position. A missing position fails on the -1
        /// index before the null test is reached.
        /// </summary>
        private async Task<PackageModel> OnCompleteCrossword(PackageModel item, int crosswordPosition)
        {
            return await Task.Run(() =>
            {
                var index = item.crosswords.FindIndex(c => c.positionOnPackage == crosswordPosition);
                if (item.crosswords[index] == null)
                {
                    throw new NullReferenceException("Crossword null");
                }

                item.crosswords[index].isCompleted = true;

                return item;
            });
        }

        /// <summary>
        /// Same replacement as UpdateTemporaryPackage; used by SaveCurrentCrossword.
        /// </summary>
        private async Task<PackageModel> UpdatCrosswordInPackage(PackageModel item, int crosswordPosition, CrosswordModel model)
        {
            return await Task.Run(() =>
            {
                var index = item.crosswords.FindIndex(c => c.positionOnPackage == crosswordPosition);

                item.crosswords[index] = model;
                return item;
            });
        }

        private async Task<PackageModel> UpdateAnswerInPackage(PackageModel item, WordPosition wordPosition, int startRow, int startColumn, int wordLenght, int crosswordPosition, int position = -1, List<TempCell> cells = null)
        {
            return await Task.Run(() =>
            {
                var index = item.crosswords.FindIndex(c => c.positionOnPackage == crosswordPosition);

                var crossword = item.crosswords[index];
                if (crossword == null)
                {
                    throw new NullReferenceException("Crossword null");
                }

                // Horizontal words are laid out along the row and Vertical words along the column. A
                // position other than -1 marks just that one letter. Any other word type marks the
                // given cells, indexed [Column, Row].
                if (wordPosition == WordPosition.Horizontal)
                {
                    // Example: startRow 2, startColumn 3 and length 4 mark progress[2,3] through
                    // [2,6]; position 1 marks only [2,4]. Coordinates are used as given, with no
                    // 1-based adjustment.
                    if (position != -1)
                    {
                        crossword.progress[startRow, startColumn + position] = true;
                    }
                    else
                    {
                        for (int i = startColumn; i < startColumn + wordLenght; i++)
                        {
                            crossword.progress[startRow, i] = true;
                        }
                    }
                }
                else if (wordPosition == WordPosition.Vertical)
                {
                    // Example: startRow 1, startColumn 5 and position 2 mark progress[3,5].
                    if (position != -1)
                    {
                        crossword.progress[startRow + position, startColumn] = true;
                    }
                    else
                    {
                        for (int i = startRow; i < startRow + wordLenght; i++)
                        {
                            crossword.progress[i, startColumn] = true;
                        }
                    }
                }
                else
                {
                    if (cells != null && cells.Count > 0)
                    {
                        // Here position indexes into cells, not into the word, so it has to be
                        // below cells.Count.
                        if (position == -1)
                        {
                            for (int x = 0; x < cells.Count; x++)
                            {
                                crossword.progress[cells[x].Column, cells[x].Row] = true;
                            }
                        }
                        else
                        {
                            crossword.progress[cells[position].Column, cells[position].Row] = true;
                        }
                    }
                }

                item.crosswords[index] = crossword;
                return item;
            });
        }

        /// <summary>
        /// Completes at once with a new EmptyModel; nothing is sent or stored.
        /// </summary>
        public IObservable<EmptyModel> SaveCrosswordProgressInServer(CrosswordModel crossword, IScheduler scheduler = null)
        {
            return Observable.Return(new EmptyModel());
        }

        /// <summary>
        /// Marks the crossword at position as completed and saves the package. The first step emits
        /// an Ok result for whatever user GetEmptyUser returns, so the stream goes on to the
        /// package step. With no package passed, the cached one is read, and a read error becomes
        /// null, which then fails with "cachedCrosswords equls null". A package without that
        /// position fails with a message that carries the crossword count, the package position and
        /// the cache key.
        /// </summary>
        public IObservable<Unit> FinishCrossword(string packageId, PuzzleType puzzleType = PuzzleType.Crossword, IScheduler scheduler = null, PackageModel packageModel = null, int position = -1)
        {
            return _authService.GetEmptyUser().SelectMany(user =>
            {
                return Observable.Return(new ServiceResult { ErrorStatus = StatusCode.Ok });
            })
            .SelectMany(result =>
            {
                if (result != null && result.ErrorStatus == StatusCode.Ok ||
                    result != null && result.ErrorStatus == StatusCode.UserNotAutorized ||
                    result != null && result.ErrorDescription != null && result.ErrorDescription.Contains("пройден"))
                {
                    if (packageModel == null)
                    {
                        return GetData().Catch<PackageModel, Exception>(_ => Observable.Return(packageModel));
                    }

                    return Observable.Return(packageModel);
                }

                throw new Exception(result?.ErrorDescription);
            })
            .SelectMany(cachedCrosswords =>
            {
                if (cachedCrosswords == null)
                {
                    throw new Exception("cachedCrosswords equls null");
                }

                if (cachedCrosswords != null && cachedCrosswords.crosswords == null)
                {
                    throw new Exception("cachedCrosswords.crosswords equls null");
                }

                var result = cachedCrosswords.crosswords.FirstOrDefault(c => c.positionOnPackage == position);
                if (result != null)
                {
                    result.isCompleted = true;
                    return Observable.Return(cachedCrosswords);
                }
                else
                {
                    if (position != -1)
                    {
                        result = cachedCrosswords.crosswords.FirstOrDefault(c => c.positionOnPackage == position);
                        if (result != null)
                        {
                            result.isCompleted = true;
                            return Observable.Return(cachedCrosswords);
                        }
                            
                    }
                }
                throw new Exception($"Cannot save in local db Count : {cachedCrosswords.crosswords.Count} + CrosswordPositon : {cachedCrosswords.position} + Key = {_cache.Key}");
            })
            .SelectMany(newCachedCrosswords =>
            {
                return _newCache.Put(newCachedCrosswords);
            })
            .SelectMany(user => Observable.Return(user));
        }

        /// <summary>
        /// Completes at once with Unit; no cache is touched.
        /// </summary>
        public IObservable<Unit> RemoveCrosswordOnLogout()
        {
            return Observable.Return(new Unit());
        }

        /// <summary>
        /// For TruthOrLie, adds count to both solved counters: 10 and 2 with count 3 become 13 and
        /// 5. TrueOrLieOne and TrueOrLieStarngers leave the package unchanged but still save it.
        /// Any other type fails the stream before saving.
        /// </summary>
        public IObservable<Unit> TrueOrLieAnswerCorrect(PuzzleType puzzleType, int count)
        {
            return GetData().Select(package =>
            {
                if (puzzleType == PuzzleType.TruthOrLie)
                {
                    package.TrueOrLieCountSolved += count;
                    package.TrueOrLieCountSolvedInCurrentPackage += count;
                }
                else if (puzzleType == PuzzleType.TrueOrLieOne || puzzleType == PuzzleType.TrueOrLieStarngers)
                {
                    //Do nothink
                }
                else
                {
                    throw new Exception("Inccorect input type");
                }

                return package;
            }).SelectMany(user => _newCache.Put(user));
        }

        /// <summary>
        /// Task form of GetData: it takes the first cached item, checks the old store first and
        /// moves a hit into the new store. Every exception is reported through Crashes.TrackError
        /// and turned into null, so null means either nothing is cached or the read failed.
        /// </summary>
        private async Task<PackageModel> GetDataAsync()
        {
            try
            {
                var crosswordResult = await _cache.GetCachedItem().FirstAsync();
                if (crosswordResult == null)
                {
                    crosswordResult = await _newCache.GetCachedItem().FirstAsync();
                }
                else
                {
                    // The package is removed before the Put, so after migration it exists only in
                    // the new store.
                    await _cache.RemoveCache();
                    await _newCache.Put(crosswordResult);
                }
                return crosswordResult;
            }
            catch(Exception ex)
            {
                Crashes.TrackError(new Exception("GetDataAsync + " + ex.Message + "  " + ex.StackTrace));
                return null;
            }

        }

        /// <summary>
        /// Reads the package under the current keys. A package found in the old store is removed
        /// there, written to the new store and then emitted. Otherwise the new store's value is
        /// emitted, which may be null. Unlike GetDataAsync, errors propagate to the subscriber.
        /// </summary>
        private IObservable<PackageModel> GetData()
        {
            return _cache.GetCachedItem()
                .SelectMany(items =>
                {
                    if (items == null)
                    {
                        return _newCache.GetCachedItem();
                    }

                    return _cache.RemoveCache().SelectMany(_ =>
                    {
                        return _newCache.Put(items).Select(result => items);
                    });
                });
        }

        /// <summary>
        /// Returns the key of the user-account store, or null when that cache is missing.
        /// </summary>
        public string GetKey()
        {
            return _newCache?.Key;
        }

        /// <summary>
        /// Changes only the new store's key. The old store keeps its previous key, so the migration
        /// in GetData still looks there under that older key.
        /// </summary>
        public void SetKey(string key)
        {
            if (_newCache != null)
            {
                _newCache.Key = key;
            }
        }

        /// <summary>
        /// Completes at once with Unit; nothing is sent.
        /// </summary>
        public IObservable<Unit> UpdateTrueOrLieProgressOnServer()
        {
            return Observable.Return(new Unit());
        }

        /// <summary>
        /// The last package id for each puzzle type lives in Settings; GetPackageCrosswordsAsync
        /// falls back to it when nothing is cached.
        /// </summary>
        private void ChangeLastPackageId(PuzzleType puzzleType, string id)
        {
            Settings.SetPackageId(puzzleType, id);
        }

        private string GetUserLastPackageId(PuzzleType puzzleType)
        {
            return Settings.GetPackageId(puzzleType);
        }

        /// <summary>
        /// Builds the relative path template for a type's package file, with {0} standing for the
        /// package number. Fillword, FillwordAnswer, FillwordQuestion, Fillscan and Rebus return
        /// complete templates. The rest pick a folder prefix (one for TruthOrLie, one shared by the
        /// Scanword and Court types, one for all others) and append a type-specific file path.
        /// TrueOrLieOne, TrueOrLieStarngers and unlisted types yield an empty string.
        /// </summary>
        private string ConvertPuzzleTypeToName(PuzzleType puzzleType)
        {
            var path = "";
            if (puzzleType == PuzzleType.Fillword)
            {
                return "3_фил/1_фил/фил_{0}.zip";
            }
            else if (puzzleType == PuzzleType.FillwordAnswer)
            {
                return "3_фил/2_фил-о/фил-о_{0}.zip";
            }
            else if (puzzleType == PuzzleType.FillwordQuestion)
            {
                return "3_фил/3_фил-в/фил-в_{0}.zip";
            }
            else if (puzzleType == PuzzleType.Fillscan)
            {
                return "3_фил/4_филс/филс_{0}.zip";
            }
            else if (puzzleType == PuzzleType.Rebus)
            {
                return "7_реб/реб_{0}.zip";
            }
            else if (puzzleType == PuzzleType.TruthOrLie)
            {
                path = "5_игры/";
            }
            else if (puzzleType == PuzzleType.ScanwordEasy ||
                puzzleType == PuzzleType.ScanwordHard ||
                puzzleType == PuzzleType.ScanwordMedium ||
                puzzleType == PuzzleType.Court4 ||
                puzzleType == PuzzleType.Court6 ||
                puzzleType == PuzzleType.Court8 ||
                puzzleType == PuzzleType.Court6Confused ||
                puzzleType == PuzzleType.Court8Confused ||
                puzzleType == PuzzleType.Court6WithoutVowel ||
                puzzleType == PuzzleType.Court8WithoutVowel)
            {
                path = "2_скан/";
            }
            else
            {
                path = "1_кросс/";
            }

            switch (puzzleType)
            {
                case PuzzleType.Crossword:
                    return path + "03_кр-слож/кр-слож_{0}.zip";
                case PuzzleType.CrosswordWithoutVowel:
                    return path + "09_бг/бг_{0}.zip";
                case PuzzleType.CrosswordСonfusion:
                    return path + "10_пут/пут_{0}.zip";
                case PuzzleType.CrosswordEasy:
                    return path + "01_кр-лег/кр-лег_{0}.zip";
                case PuzzleType.CrosswordMedium:
                    return path + "02_кр-сред/кр-сред_{0}.zip";
                case PuzzleType.CrosswordGerman:
                    return path + "05_нем/нем_{0}.zip";
                case PuzzleType.TruthOrLie:
                    return path + "35_верю/фразы_{0}.zip";
                case PuzzleType.TrueOrLieOne:
                    return "";
                case PuzzleType.TrueOrLieStarngers:
                    return "";
                case PuzzleType.CrosswordMini:
                    return path + "06_мини/мини_{0}.zip";
                case PuzzleType.CrosswordEston:
                    return path + "04_эст/эст_{0}.zip";
                case PuzzleType.ScanwordEasy:
                    return path + "16_ск-лег/ск-лег_{0}.zip";
                case PuzzleType.ScanwordHard:
                    return path + "18_ск-слож/ск-слож_{0}.zip";
                case PuzzleType.ScanwordMedium:
                    return path + "17_ск-сред/ск-сред_{0}.zip";
                case PuzzleType.CrosswordWithPicture:
                    return path + "07_кросс-фото/кросс-фото_{0}.zip";
                case PuzzleType.NumberBuses:
                    return path + "11_кейворд/кей_{0}.zip";
                case PuzzleType.NextWord:
                    return path + "12_соседи/сос_{0}.zip";
                case PuzzleType.ExcessWord:
                    return path + "13_лишняя/лиш_{0}.zip";
                case PuzzleType.ForPlaceWord:
                    return path + "09_бг/бг_{0}.zip";
                case PuzzleType.Pictograma:
                    return path + "01_кр-лег/кр-лег_{0}.zip";
                case PuzzleType.Abrakadabra:
                    return path + "09_бг/бг_{0}.zip";
                case PuzzleType.Court4:
                    return path + "19_сот-4/сот-4_{0}.zip";
                case PuzzleType.Court6:
                    return path + "20_сот-6/сот-6_{0}.zip";
                case PuzzleType.Court8:
                    return path + "21_сот-8/сот-8_{0}.zip";
                case PuzzleType.Court6WithoutVowel:
                    return path + "22_сот-6-бг/сот-6-бг_{0}.zip";
                case PuzzleType.Court6Confused:
                    return path + "23_сот-6-пут/сот-6-пут_{0}.zip";
                case PuzzleType.Court8WithoutVowel:
                    return path + "24_сот-8-бг/сот-8-бг_{0}.zip";
                case PuzzleType.Court8Confused:
                    return path + "25_сот-8-пут/сот-8-пут_{0}.zip";
                case PuzzleType.Puzzles:
                    return path + "14_пазлы/паз_{0}.zip";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Downloads and parses the next package file for a type. The stored package counter is
        /// formatted into the path template and appended to the base URL. On success the counter
        /// goes up by one, so each call fetches the following file: counter 5 fetches file 005 and
        /// stores 6. When the download fails and isIncrementLevel is set, the counter resets to 1
        /// and the method calls itself once more with the flag cleared, so this reset happens at
        /// most once per call.
        /// </summary>
        private async Task<IServiceResult<PackageModel>> GetCrosswordFromNewServer(NewPackageModel newPackageModel, PuzzleType puzzleType)
        {
            return await Task.Run(async () =>
            {
                // Starts as an Error result; only the successful paths below switch it to Ok.
                var finalResult = new ServiceResult<PackageModel>(StatusCode.Error, "");
                finalResult.Result = new PackageModel();

                var pathTemplate = ConvertPuzzleTypeToName(puzzleType);
                var lastPackageNumber = Settings.GetLastPackagePosition(puzzleType);
                // Example: counter 7 becomes "07" for the types listed here and "007" for all
                // others.
                var number = (puzzleType == PuzzleType.CrosswordWithoutVowel ||
                            puzzleType == PuzzleType.CrosswordСonfusion ||
                            puzzleType == PuzzleType.ForPlaceWord ||
                            puzzleType == PuzzleType.ExcessWord ||
                            puzzleType == PuzzleType.NextWord ||
                            puzzleType == PuzzleType.NumberBuses ||
                            puzzleType == PuzzleType.Court6Confused ||
                            puzzleType == PuzzleType.Court6WithoutVowel ||
                            puzzleType == PuzzleType.Puzzles ||
                            puzzleType == PuzzleType.Court8Confused ||
                            puzzleType == PuzzleType.Court8WithoutVowel ||
                            puzzleType == PuzzleType.Abrakadabra) ? lastPackageNumber.ToString("00") : lastPackageNumber.ToString("000");

                var path = "https://mob.puzzles-host.example/кросс/" + string.Format(pathTemplate, number.ToString());

                // The first flag is true for picture crosswords and rebuses, the second for
                // rebuses only; the HTTP service decides what they do.
                var result = await _httpService?
                    .DownloadZipFileAndOpenTxtFile(path,
                     puzzleType == PuzzleType.CrosswordWithPicture || puzzleType == PuzzleType.Rebus,
                     puzzleType == PuzzleType.Rebus);

                // The reset happens only when the counter is not already 1, so a failing first
                // file does not loop.
                if (result != null && result.ErrorStatus != StatusCode.Ok && newPackageModel.isIncrementLevel && lastPackageNumber != 1)
                {
                    Helpers.Settings.SetLastPackagePosition(puzzleType, 1);
                    newPackageModel.isIncrementLevel = false;
                    return await GetCrosswordFromNewServer(newPackageModel, puzzleType);
                }

                // Rebus files separate entries with '$'; every other type is line-based. Empty
                // entries, such as blank lines or the gap inside a CRLF pair, are dropped.
                var separators = puzzleType != PuzzleType.Rebus ? new char[] { '\r', '\n' } : new char[] { '$' };

                var values = result.Result.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                if (puzzleType == PuzzleType.Rebus)
                {
                    // Rebus packages carry no crosswords, but the counter still advances.
                    var rebuses = ParseRebuses(values);
                    finalResult.Result = new PackageModel();
                    finalResult.Result.Rebuses = rebuses;
                    finalResult.ErrorStatus = StatusCode.Ok;
                    lastPackageNumber++;
                    Settings.SetLastPackagePosition(puzzleType, lastPackageNumber);
                    return finalResult;
                }

                // crossword starts as a placeholder that is never added to the list. The first
                // title line replaces it through ref, and later question lines attach to that one.
                var listCrosswords = new List<CrosswordModel>();
                var crossword = new CrosswordModel();

                // Pending true-or-lie item, carried from one ParseTrueOrLie call to the next until
                // its closing line.
                TrueOrLieModel trueOrLieModel = null;
                var trueOrLieModels = new List<TrueOrLieModel>();

                // True-or-lie items are numbered from 1 in file order; ParseTrueOrLie advances
                // this through its ref parameter.
                int positionOnPackage = 1;
                for (int i = 0; i < values.Length; i++)
                {
                    var line = values[i];
                    // The last line gets two spaces as its next line, so ParseCrossword can read
                    // nextLine[0] without running past the array.
                    var nextLine = values.Length - 1 == i ? "  " : values[i + 1];
                    if (puzzleType == PuzzleType.TruthOrLie)
                    {
                        ParseTrueOrLie(line, ref trueOrLieModel, ref positionOnPackage, ref trueOrLieModels);
                    }
                    else
                    {
                        // crossword is passed by ref so that a title line can start a new
                        // crossword, which later question lines then append to.
                        ParseCrossword(line, nextLine, puzzleType, ref crossword, ref listCrosswords);
                    }
                }

                int positionInPackage = 1;
                if (puzzleType == PuzzleType.TruthOrLie)
                {
                    finalResult.Result.TrueOrLieModels = trueOrLieModels;
                }
                else
                {
                    foreach (var crossword1 in listCrosswords)
                    {
                        // Fillword types already got a 14-by-14 size from the parser; the others
                        // compute their size from their questions.
                        if (puzzleType != PuzzleType.Fillword &&
                            puzzleType != PuzzleType.Fillscan &&
                            puzzleType != PuzzleType.FillwordAnswer &&
                            puzzleType != PuzzleType.FillwordQuestion)
                            crossword1.size = GetSizeCrossword(crossword1, puzzleType);
                        // Crosswords are numbered 1, 2, 3 in parse order; this number is the
                        // positionOnPackage the update methods search for.
                        await GenerateCrosswordViewModel(crossword1, puzzleType, positionInPackage);
                        positionInPackage++;
                    }

                    finalResult.Result.crosswords = listCrosswords;
                }
                // Cuts each Puzzles answer grid into 3-by-3 tiles. The outer loop walks tile
                // columns and the inner loop walks tile rows, so in a 9-by-9 grid tiles 0 to 2 run
                // down the first column, then 3 to 5 down the next. Tile 0 is placed, solved, in
                // the grid. Every other tile leaves an Empty placeholder in the grid and goes to
                // the additional list. PuzzleItemsCount ends as the tile count, 9 in this example.
                if (puzzleType == PuzzleType.Puzzles && finalResult.Result.crosswords.Any())
                {
                    int sergmentSize = 3;
                    foreach (var crossword1 in finalResult.Result.crosswords)
                    {
                        if (crossword1.answersArray?.Any() == true)
                        {
                            int counter = 0;
                            for (int endI = sergmentSize - 1; endI <= crossword1.answersArray.Length; endI += sergmentSize)
                            {
                                for (int endJ = sergmentSize - 1; endJ <= crossword1.answersArray.Length; endJ += sergmentSize)
                                {
                                    int currentItemPosition = sergmentSize - 1;
                                    var puzzle = new CrosswordPuzzleModel();
                                    var values1 = new char[sergmentSize][];
                                    for (int i = 0; i < values1.Length; i++)
                                    {
                                        values1[i] = new char[sergmentSize];
                                    }

                                    // Tile cell [a][b] takes answersArray[endJ - 2 + a][endI - 2 +
                                    // b], so endJ and endI are the last row and last column of the
                                    // tile. The nine lines fill every cell of the tile.
                                    values1[currentItemPosition][currentItemPosition] = crossword1.answersArray[endJ][endI];
                                    values1[currentItemPosition - 1][currentItemPosition - 1] = crossword1.answersArray[endJ - 1][endI - 1];
                                    values1[currentItemPosition - 2][currentItemPosition - 2] = crossword1.answersArray[endJ - 2][endI - 2];
                                    values1[currentItemPosition][currentItemPosition - 2] = crossword1.answersArray[endJ][endI - 2];
                                    values1[currentItemPosition - 2][currentItemPosition] = crossword1.answersArray[endJ - 2][endI];
                                    values1[currentItemPosition - 1][currentItemPosition] = crossword1.answersArray[endJ - 1][endI];
                                    values1[currentItemPosition][currentItemPosition - 1] = crossword1.answersArray[endJ][endI - 1];
                                    values1[currentItemPosition - 2][currentItemPosition - 1] = crossword1.answersArray[endJ - 2][endI - 1];
                                    values1[currentItemPosition - 1][currentItemPosition - 2] = crossword1.answersArray[endJ - 1][endI - 2];

                                    puzzle.Values = values1;
                                    puzzle.Position = counter;
                                    if (crossword1.PuzzleGridModel == null)
                                    {
                                        crossword1.PuzzleGridModel = new List<CrosswordPuzzleModel>();
                                    }

                                    if (crossword1.PuzzleAdditionalListModel == null)
                                    {
                                        crossword1.PuzzleAdditionalListModel = new List<CrosswordPuzzleModel>();
                                    }

                                    if (counter == 0)
                                    {
                                        puzzle.Solved = true;
                                        crossword1.PuzzleGridModel.Add(puzzle);
                                    }
                                    else
                                    {
                                        crossword1.PuzzleGridModel.Add(new CrosswordPuzzleModel { Empty = true });
                                        crossword1.PuzzleAdditionalListModel.Add(puzzle);
                                    }
                                    counter++;
                                }
                            }
                            crossword1.PuzzleItemsCount = counter;
                        }
                    }
                }

                // The counter advances only here and in the rebus branch, after parsing has
                // finished.
                finalResult.ErrorStatus = StatusCode.Ok;
                lastPackageNumber++;
                Settings.SetLastPackagePosition(puzzleType, lastPackageNumber);
                return finalResult;
            });
        }

        /// <summary>
        /// Splits each entry on spaces. The first token is the integer Position; the second, minus
        /// its last four characters, is Name; the whole entry becomes ImagePath. Example: "3
        /// apple.png" gives Position 3 and Name "apple". Results are sorted by Position. Null or
        /// empty input gives an empty list, and a non-numeric first token throws.
        /// </summary>
        private List<RebusModel> ParseRebuses(string[] values)
        {
            var rebuses = new List<RebusModel>();
            var spliter = new char[] { ' ' };
            if (values != null && values.Any())
            {

                foreach (var value in values)
                {
                    var rebus = new RebusModel();
                    var spliters = value.Split(spliter, StringSplitOptions.RemoveEmptyEntries);
                    rebus.Position = int.Parse(spliters[0]);
                    rebus.Name = spliters[1].Remove(spliters[1].Length - 4);
                    rebus.ImagePath = value;

                    rebuses.Add(rebus);
                }

                rebuses = rebuses.OrderBy(c => c.Position).ToList();
            }

            return rebuses;
        }

        /// <summary>
        /// Court6 types get height 13 and width 11, and any other crossword that already has a size
        /// keeps it. Otherwise the size comes from how far the questions reach, using 1-based
        /// starts: a horizontal answer reaches X + length, a vertical one Y + length, and one is
        /// subtracted at the end. Example: a horizontal of length 5 at X 2 reaches 7, so the width
        /// becomes 6, its last column.
        /// </summary>
        private Size GetSizeCrossword(CrosswordModel crossword, PuzzleType puzzleType)
        {
            int height = 0;
            int width = 0;

            if (puzzleType == PuzzleType.Court6 ||
                puzzleType == PuzzleType.Court6Confused ||
                puzzleType == PuzzleType.Court6WithoutVowel)
            {
                return new Size
                {
                    height = 13,
                    width = 11,
                };
            }
            else
            {
                if (crossword.size != null)
                {
                    return crossword.size;
                }
            }

            var size = new Size();
            // Only Horizontal and Vertical questions count; questions of any other type add
            // nothing.
            foreach (var item in crossword.ApiQuestions)
            {
                if (item.Type == QuestionType.Horizontal)
                {
                    if (width < item.StartPosition.X + item.AnswerLength)
                    {
                        width = item.StartPosition.X + item.AnswerLength;
                    }

                    if (height < item.StartPosition.Y)
                    {
                        height = item.StartPosition.Y;
                    }
                }
                else if (item.Type == QuestionType.Vertical)
                {
                    if (height < item.StartPosition.Y + item.AnswerLength)
                    {
                        height = item.StartPosition.Y + item.AnswerLength;
                    }
                    if (width < item.StartPosition.X)
                    {
                        width = item.StartPosition.X;
                    }
                }
            }

            size.height = height - 1;
            size.width = width - 1;

            return size;
        }

        /// <summary>
        /// Completes a parsed crossword. It sets the type and position, lists question texts row by
        /// row, and builds the letter grid, the optional title and footer grids, the progress grid
        /// with any letters revealed in advance, the Abrakadabra filler letters and the fillword
        /// highlight and line arrays. A grid the parser built (Court and fillword types) is kept;
        /// otherwise the grid built here from 1-based question starts becomes answersArray. size
        /// must be set before this runs.
        /// </summary>
        private async Task GenerateCrosswordViewModel(CrosswordModel crossword, PuzzleType puzzleType, int positionInPackage)
        {
            await Task.Run(() =>
            {
                if (crossword == null)
                {
                    return;
                }

                // A fresh list on each run, so generating again does not duplicate question texts.
                crossword.questions = new List<string>();
                crossword.PuzzleType = puzzleType;
                crossword.positionOnPackage = positionInPackage;
                // Questions are ordered by start row, then start column, and only rows 1 to height
                // are scanned. UpdateModelWithTempValues maps highlight indices against this
                // order.
                if (!crossword.IsFillword)
                {
                    int i = 0;
                    while (i < crossword.size.height)
                    {
                        var vmList = crossword.ApiQuestions
                                             .Where(x => x.StartPosition.Y == i + 1)
                                             .ToList();
                        var ordered = vmList.OrderBy(x => x.StartPosition.X)
                                            .ToList();
                        crossword.questions.AddRange(ordered
                                                         .Select(x => x.Question));
                        i++;
                    }
                }

                if (puzzleType == PuzzleType.ForPlaceWord)
                {
                    // One flag per question text, indexed like questions.
                    crossword.Higlited = new bool[crossword.questions.Count];
                }

                // Distinct start cells as (X, Y); a cell where both a horizontal and a vertical
                // word start counts once.
                var usrings = new HashSet<Tuple<int, int>>();

                // The letter grid is square, using the larger side, so words of either direction
                // fit.
                var maxSize = Math.Max(crossword.size.height, crossword.size.width);
                var values = new char[maxSize][];

                string[][] titleArray = null;
                string[][] footerArray = null;

                if (puzzleType == PuzzleType.NextWord || puzzleType == PuzzleType.NumberBuses)
                {
                    titleArray = new string[maxSize][];
                }

                if (puzzleType == PuzzleType.ExcessWord)
                {
                    titleArray = new string[maxSize][];
                    footerArray = new string[maxSize][];
                }

                // Court and fillword types skip row allocation here: their grid came from the
                // parser, and values is used only when answersArray is still null.
                if (puzzleType != PuzzleType.Court4 &&
                    puzzleType != PuzzleType.Court6 &&
                    puzzleType != PuzzleType.Court8 &&
                    puzzleType != PuzzleType.Court6Confused &&
                    puzzleType != PuzzleType.Court6WithoutVowel &&
                    puzzleType != PuzzleType.Court8Confused &&
                    puzzleType != PuzzleType.Court8WithoutVowel &&
                    !crossword.IsFillword
                    )
                {
                    for (int i = 0; i < maxSize; i++)
                    {
                        values[i] = new char[maxSize];

                        if (puzzleType == PuzzleType.NextWord || puzzleType == PuzzleType.NumberBuses)
                        {
                            titleArray[i] = new string[maxSize];
                        }

                        if (puzzleType == PuzzleType.ExcessWord)
                        {
                            titleArray[i] = new string[maxSize];
                            footerArray[i] = new string[maxSize];
                        }
                    }
                }

                if (puzzleType != PuzzleType.Court4 &&
                    puzzleType != PuzzleType.Court6 &&
                    puzzleType != PuzzleType.Court8 &&
                    puzzleType != PuzzleType.Court6Confused &&
                    puzzleType != PuzzleType.Court6WithoutVowel &&
                    puzzleType != PuzzleType.Court8Confused &&
                    puzzleType != PuzzleType.Court8WithoutVowel &&
                    !crossword.IsFillword
                    )
                {
                    foreach (var question in crossword.ApiQuestions)
                    {
                        usrings.Add(new Tuple<int, int>(question.StartPosition.X, question.StartPosition.Y));
                        List<string> listForValue = null;
                        List<string> listForKey = null;

                        // ExcessWord questions read "value/key,value/key,...": values go to the
                        // title grid and keys to the footer grid, one pair per answer letter, so
                        // "a/1,b/2" gives titles a, b and footers 1, 2. NumberBuses and NextWord
                        // questions are a plain comma list of titles.
                        if (puzzleType == PuzzleType.NumberBuses || puzzleType == PuzzleType.NextWord || puzzleType == PuzzleType.ExcessWord)
                        {
                            if (!string.IsNullOrEmpty(question.Question))
                            {
                                if (puzzleType == PuzzleType.ExcessWord)
                                {
                                    var values1 = question.Question.Split(',').ToList();
                                    listForValue = new List<string>();
                                    listForKey = new List<string>();
                                    foreach (var value in values1)
                                    {
                                        var values2 = value.Split('/');
                                        listForValue.Add(values2[0]);
                                        listForKey.Add(values2[1]);
                                    }
                                }
                                else
                                {
                                    listForValue = question.Question.Split(',').ToList();
                                }
                            }
                        }

                        if (question.Type == QuestionType.Horizontal)
                        {
                            for (int i = 0; i < question.Answer.Length; i++)
                            {
                                // Example: a horizontal "CAT" starting at X 2, Y 3 fills
                                // values[2][1], values[2][2] and values[2][3].
                                values[question.StartPosition.Y - 1][question.StartPosition.X - 1 + i] = question.Answer[i];

                                if (listForValue != null && listForValue.Any())
                                {
                                    titleArray[question.StartPosition.Y - 1][question.StartPosition.X - 1 + i] = listForValue[i].Trim();
                                }

                                if (listForKey != null && listForKey.Any())
                                {
                                    footerArray[question.StartPosition.Y - 1][question.StartPosition.X - 1 + i] = listForKey[i].Trim();
                                }
                            }
                        }
                        else if (question.Type == QuestionType.Vertical)
                        {
                            for (int i = 0; i < question.Answer.Length; i++)
                            {
                                values[question.StartPosition.Y - 1 + i][question.StartPosition.X - 1] = question.Answer[i];

                                // A vertical word never overwrites a title or footer already set
                                // by a crossing horizontal word.
                                if (listForValue != null &&
                                    listForValue.Any() &&
                                    string.IsNullOrEmpty(titleArray[question.StartPosition.Y - 1 + i][question.StartPosition.X - 1]))
                                {
                                    titleArray[question.StartPosition.Y - 1 + i][question.StartPosition.X - 1] = listForValue[i].Trim();
                                }

                                if (listForKey != null &&
                                    listForKey.Any() &&
                                    string.IsNullOrEmpty(footerArray[question.StartPosition.Y - 1 + i][question.StartPosition.X - 1]))
                                {
                                    footerArray[question.StartPosition.Y - 1 + i][question.StartPosition.X - 1] = listForKey[i].Trim();
                                }
                            }
                        }
                    }
                }

                bool[,] progress = null;
                if (progress == null)
                {
                    var size = Math.Max(crossword.size.width, crossword.size.height);
                    progress = new bool[size, size];
                }

                // German crosswords start with each distinct start cell revealed and count those
                // cells as skipped letters.
                if (puzzleType == PuzzleType.CrosswordGerman && usrings.Count > 0)
                {
                    foreach (var pair in usrings)
                    {
                        // progress is indexed [row, column], so the stored (X, Y) pair is swapped
                        // here.
                        progress[pair.Item2 - 1, pair.Item1 - 1] = true;
                    }

                    crossword.CountSkipedLetter = usrings.Count;
                }
                else if (puzzleType == PuzzleType.NumberBuses || puzzleType == PuzzleType.NextWord)
                {
                    // NumberBuses and NextWord reveal every letter of the first horizontal
                    // question; a five-letter word gives CountSkipedLetter 5.
                    var questionForItems =
                                crossword.ApiQuestions.FirstOrDefault(c => c.Type == QuestionType.Horizontal);
                    for (int i = 0; i < questionForItems.Answer.Length; i++)
                    {
                        progress[questionForItems.StartPosition.Y - 1, questionForItems.StartPosition.X - 1 + i] = true;
                    }

                    crossword.CountSkipedLetter = questionForItems.Answer.Length;
                }

                crossword.progress = progress;

                // Each blank cell is filled with a random uppercase letter and flagged as not
                // belonging to the answer; real letters are flagged as belonging. Every cell
                // starts visible, and TempValues starts as a string copy of the filled grid.
                if (puzzleType == PuzzleType.Abrakadabra && values != null)
                {
                    crossword.TempValues = new string[values.Length][];
                    crossword.VisibileItems = new bool[values.Length][];
                    crossword.ShouldBeVisibleItems = new bool[values.Length][];
                    for (int i = 0; i < values.Length; i++)
                    {
                        crossword.TempValues[i] = new string[values.Length];
                        crossword.VisibileItems[i] = new bool[values.Length];
                        crossword.ShouldBeVisibleItems[i] = new bool[values.Length];
                        for (int j = 0; j < values[i].Length; j++)
                        {
                            if (values[i][j] == '\0')
                            {
                                values[i][j] = GenareteRandomLetterCyrillic();
                                crossword.ShouldBeVisibleItems[i][j] = false;
                            }
                            else
                            {
                                crossword.ShouldBeVisibleItems[i][j] = true;
                            }
                            crossword.VisibileItems[i][j] = true;
                            crossword.TempValues[i][j] = values[i][j].ToString();
                        }
                    }
                }

                // For Court and fillword types the parser's grid is kept; the grid built here is
                // used only when none exists.
                if (crossword.answersArray == null)
                {
                    crossword.answersArray = values;
                }

                // The fillword highlight and line arrays are sized height by width and indexed
                // [row][column] by UpdateDelightedInPackage.
                if (crossword.IsFillword)
                {
                    crossword.HighlitedItems = new bool[crossword.size.height][];
                    for (int i = 0; i < crossword.HighlitedItems.Length; i++)
                    {
                        crossword.HighlitedItems[i] = new bool[crossword.size.width];
                    }

                    crossword.FillwordLines = new LinesTypeModel[crossword.size.height][];
                    for (int i = 0; i < crossword.FillwordLines.Length; i++)
                    {
                        crossword.FillwordLines[i] = new LinesTypeModel[crossword.size.width];
                    }
                }

                // Blank cells within height by width become '.'. Cells outside that range in a
                // larger square grid keep '\0'.
                for (int i = 0; i < crossword.size.height; i++)
                {
                    for (int j = 0; j < crossword.size.width; j++)
                    {
                        if (crossword.answersArray[i][j].Equals('\0'))
                        {
                            crossword.answersArray[i][j] = '.';
                        }
                    }
                }

                crossword.TitleArray = titleArray;
                crossword.FooterArray = footerArray;
            });
        }

        /// <summary>
        /// Draws uniformly from the uppercase letter pool, creating the shared Random on first use.
        /// </summary>
        private char GenareteRandomLetterCyrillic()
        {
            if (_random == null)
            {
                _random = new Random();
            }

            return AvailableCyrillicLetterForAbracadabraRelease[_random.Next(AvailableCyrillicLetterForAbracadabraRelease.Length)];
        }

        /// <summary>
        /// Consumes one line of a package file, adding crosswords to listCrosswords and pointing
        /// crossword at the one being built. Fillword types and Court types have their own line
        /// formats and return early. All other types treat lines starting with H, V, WD or WR as
        /// entries and any other line as a crossword title. Court parsing also keeps state between
        /// calls in _tempCounterValues and _maxValue.
        /// </summary>
        private void ParseCrossword(string line, string nextLine, PuzzleType puzzleType, ref CrosswordModel crossword, ref List<CrosswordModel> listCrosswords)
        {
            var isCourt6 = puzzleType == PuzzleType.Court6 ||
                puzzleType == PuzzleType.Court6Confused ||
                puzzleType == PuzzleType.Court6WithoutVowel;

            // Fillword formats: a single-token line is a crossword title and a two-token line is
            // ignored. A longer line is the answer, then one 1-based row-column token per letter
            // (each may end with a comma), then, for FillwordQuestion and Fillscan, the question
            // text.
            if (puzzleType == PuzzleType.Fillword
               || puzzleType == PuzzleType.FillwordAnswer
               || puzzleType == PuzzleType.FillwordQuestion
               || puzzleType == PuzzleType.Fillscan)
            {
                var splittedValues = line.Split(' ');
                if (splittedValues.Length == 0)
                {
                    return;
                }

                if (splittedValues.Length == 1)
                {
                    // The title line becomes the crossword's name; ref lets the caller keep adding
                    // to this crossword.
                    crossword = new CrosswordModel { name = line, ApiQuestions = new List<QuestionModel>() };
                    listCrosswords.Add(crossword);
                    return;
                }

                if (splittedValues.Length > 2)
                {

                    // The first word of a fillword crossword allocates a fixed 14-by-14 grid and
                    // size. The size is kept because GetSizeCrossword is skipped for these types.
                    if (crossword.answersArray == null)
                    {
                        var maxValue = 14;

                        crossword.answersArray = new char[maxValue][];
                        for (int i = 0; i < crossword.answersArray.Length; i++)
                        {
                            crossword.answersArray[i] = new char[maxValue];
                        }

                        crossword.size = new Size { width = maxValue, height = maxValue };
                    }

                    // Example for FillwordQuestion: "CAT 1-1, 1-2, 1-3 small pet" gives answer
                    // CAT, cells (0,0), (0,1), (0,2) and question "small pet".
                    var questionModel = new QuestionModel
                    {
                        Answer = splittedValues[0],
                    };

                    if (puzzleType == PuzzleType.FillwordAnswer)
                    {
                        questionModel.Question = questionModel.Answer;
                    }

                    var start = 1;
                    // Fillscan adds a token after the answer: its first two characters and its
                    // last character are dropped, and the rest is read as the 1-based row-column
                    // of the clue cell. Letter tokens then start at index 2.
                    if (puzzleType == PuzzleType.Fillscan)
                    {
                        var position = splittedValues[1].Substring(2, splittedValues[1].Length - 3).Split('-');
                        var y = int.Parse(position[0]) - 1;
                        var x = int.Parse(position[1]) - 1;
                        questionModel.ScanwordX = x;
                        questionModel.ScanwordY = y;
                        start = 2;
                    }

                    // One coordinate token per answer letter, in order; the letter at the same
                    // index is written into the grid at that cell.
                    for (var i = start; i < questionModel.Answer.Length + start; i++)
                    {
                        var value = new StringBuilder(splittedValues[i]);
                        if (splittedValues[i].Contains(","))
                        {
                            value.Remove(splittedValues[i].Length - 1, 1);
                        }
                        var st = value.ToString().Split('-');
                        int row = int.Parse(st[0]) - 1;
                        int column = int.Parse(st[1]) - 1;
                        if (questionModel.FillwordCells == null)
                        {
                            questionModel.FillwordCells = new List<Point>();
                        }
                        questionModel.FillwordCells.Add(new Point(row, column));
                        crossword.answersArray[row][column] = questionModel.Answer[i - start];
                    }

                    if (puzzleType == PuzzleType.FillwordQuestion || puzzleType == PuzzleType.Fillscan)
                    {
                        // The question text is every token after the coordinates, joined by single
                        // spaces.
                        questionModel.Question = string.Join(" ", splittedValues.Skip(questionModel.Answer.Length + start));
                    }

                    if (crossword.ApiQuestions == null)
                    {
                        crossword.ApiQuestions = new List<QuestionModel>();
                    }

                    crossword.ApiQuestions.Add(questionModel);
                }

                return;
            }

            // Court formats: a single-token line starts a crossword, "x-y L" lines buffer grid
            // letters, and longer lines are questions. The first question line turns the buffer
            // into a square grid whose side is the largest coordinate seen.
            if (puzzleType == PuzzleType.Court4 ||
                puzzleType == PuzzleType.Court6 ||
                puzzleType == PuzzleType.Court8 ||
                puzzleType == PuzzleType.Court6Confused ||
                puzzleType == PuzzleType.Court6WithoutVowel ||
                puzzleType == PuzzleType.Court8Confused ||
                puzzleType == PuzzleType.Court8WithoutVowel)
            {
                var splitted = line.Split(' ');
                if (splitted.Length == 0)
                {
                    return;
                }

                if (splitted.Length == 1)
                {
                    crossword = new CrosswordModel { name = line, ApiQuestions = new List<QuestionModel>() };
                    listCrosswords.Add(crossword);
                }

                if (splitted.Length == 2)
                {
                    if (_tempCounterValues == null)
                    {
                        _tempCounterValues = new List<TempCounterValue>();
                    }

                    var firstValue = splitted[0].Split('-');
                    var xMax = int.Parse(firstValue[0]);
                    var yMax = int.Parse(firstValue[1]);

                    if (xMax > _maxValue)
                    {
                        _maxValue = xMax;
                    }
                    if (yMax > _maxValue)
                    {
                        _maxValue = yMax;
                    }

                    // Letters are buffered 0-based, so "3-5 K" is stored at X 2, Y 4 and later
                    // written to answersArray[2][4].
                    _tempCounterValues.Add(new TempCounterValue { Value = splitted[1][0], X = xMax - 1, Y = yMax - 1 });
                }

                if (splitted.Length > 2)
                {
                    if (_tempCounterValues != null)
                    {
                        // Square grid of side _maxValue. The buffered letters land at [X][Y], then
                        // the buffer and the maximum reset for the next crossword.
                        crossword.answersArray = new char[_maxValue][];
                        for (var i = 0; i < crossword.answersArray.Length; i++)
                        {
                            crossword.answersArray[i] = new char[_maxValue];
                        }

                        foreach (var item in _tempCounterValues)
                        {
                            crossword.answersArray[item.X][item.Y] = item.Value;
                        }

                        crossword.size = new Size { width = _maxValue, height = _maxValue };

                        _tempCounterValues = null;
                        _maxValue = 0;
                    }

                    // A Court6 crossword without buffered letters gets a 14-by-14 grid, which
                    // GenerateCourt6Cells fills around each question.
                    if (isCourt6 && crossword.answersArray == null)
                    {
                        crossword.answersArray = new char[14][];
                        for (var i = 0; i < crossword.answersArray.Length; i++)
                        {
                            crossword.answersArray[i] = new char[14];
                        }
                    }

                    var questionModel = new QuestionModel();
                    // Court6 lines read position, arrow, answer; the other Court types read
                    // position, answer, arrow. Question text starts at the fourth token either
                    // way.
                    var startScanwordArrowPosition = isCourt6 ? 1 : 2;
                    questionModel.ScanwordArrowType = ConvertToArrowType(splitted[startScanwordArrowPosition]);

                    for (var i = 3; i < splitted.Length; i++)
                    {
                        questionModel.Question += splitted[i].TrimStart();
                        if (i != splitted.Length)
                        {
                            questionModel.Question += " ";
                        }
                    }

                    // Confused and WithoutVowel Court types store the question in uppercase.
                    if (puzzleType == PuzzleType.Court8WithoutVowel ||
                        puzzleType == PuzzleType.Court6WithoutVowel ||
                        puzzleType == PuzzleType.Court8Confused ||
                        puzzleType == PuzzleType.Court6Confused)
                    {
                        if (!string.IsNullOrEmpty(questionModel.Question))
                        {
                            questionModel.Question = questionModel.Question.ToUpper();
                        }
                    }

                    var startAnswerPosition = isCourt6 ? 2 : 1;
                    questionModel.Answer = splitted[startAnswerPosition];
                    Point point = new Point();
                    var positionOnTable = splitted[0].Split('-');
                    // Court6 positions map to odd grid indices, so "2-3" becomes X 3, Y 5, which
                    // leaves room for the letters written around it. Other Court types just become
                    // 0-based.
                    if (isCourt6)
                    {
                        point.X = (int.Parse(positionOnTable[0]) * 2) - 1;
                        point.Y = (int.Parse(positionOnTable[1]) * 2) - 1;
                    }
                    else
                    {
                        point.X = int.Parse(positionOnTable[0]) - 1;
                        point.Y = int.Parse(positionOnTable[1]) - 1;
                    }

                    questionModel.StartPosition = point;
                    
                    if (isCourt6)
                    {
                        GenerateCourt6Cells(point.X, point.Y, questionModel.ScanwordArrowType, questionModel.Answer, crossword.answersArray);
                    }
                    crossword.ApiQuestions.Add(questionModel);

                }

                return;
            }

            // An entry line starts with H, V or W, or has D or R as its second character; any
            // other line is a title.
            if (line[0].Equals('H') || line[0].Equals('V') || line[0].Equals('W') || line[1].Equals('D') || line[1].Equals('R'))
            {
                // Each WD/WR line adds one cell. WD is stored as Bottom and WR as Right, with
                // 1-based coordinates stored 0-based.
                if (line[0].Equals('W') && (line[1].Equals('D') || line[1].Equals('R')))
                {
                    if (crossword.CellCooridinatesEston == null)
                    {
                        crossword.CellCooridinatesEston = new List<CellCooridinate>();
                    }

                    var cell = new CellCooridinate();
                    var splitted = line.Split(' ');
                    cell.Flag = splitted[0].Equals("WD") ? CellFlag.Bottom : CellFlag.Right;
                    cell.X = int.Parse(splitted[1]) - 1;
                    cell.Y = int.Parse(splitted[2]) - 1;
                    crossword.CellCooridinatesEston.Add(cell);
                    return;
                }

                var lineValues = line.Split(' ');

                var questionModel = new QuestionModel();

                // Only "H" and "V" are accepted here. Any other first token, such as a line
                // matched only by its second character, throws.
                switch (lineValues[0])
                {
                    case "H":
                        questionModel.Type = QuestionType.Horizontal;
                        break;
                    case "V":
                        questionModel.Type = QuestionType.Vertical;
                        break;
                    default:
                        throw new Exception();
                }

                // Start coordinates stay 1-based; GenerateCrosswordViewModel subtracts one when it
                // places letters.
                var point = new Point();
                point.X = int.Parse(lineValues[1]);
                point.Y = int.Parse(lineValues[2]);
                questionModel.StartPosition = point;


                // Scanword lines read "H x y arrow ANSWER sx-sy question text"; the question is
                // whatever remains after those six tokens are removed.
                if (puzzleType == PuzzleType.ScanwordEasy ||
                    puzzleType == PuzzleType.ScanwordMedium ||
                    puzzleType == PuzzleType.ScanwordHard)
                {
                    questionModel.ScanwordArrowType = ConvertToArrowType(lineValues[3]);

                    questionModel.Answer = lineValues[4];

                    var positionOnTable = lineValues[5].Split('-');
                    questionModel.ScanwordX = int.Parse(positionOnTable[0]);
                    questionModel.ScanwordY = int.Parse(positionOnTable[1]);

                    var question = $"{lineValues[0]} {lineValues[1]} {lineValues[2]} {lineValues[3]} {lineValues[4]} {lineValues[5]}";
                    questionModel.Question = line.Replace(question, "").TrimStart();
                }
                else
                {
                    // Other lines read "H x y ANSWER question text". For ForPlaceWord, the
                    // question is the answer itself.
                    questionModel.Answer = lineValues[3];
                    if (puzzleType == PuzzleType.ForPlaceWord)
                    {
                        questionModel.Question = questionModel.Answer;
                    }
                    else
                    {
                        var question = $"{lineValues[0]} {lineValues[1]} {lineValues[2]} {lineValues[3]}";
                        questionModel.Question = line.Replace(question, "").TrimStart();
                    }
                }

                crossword.ApiQuestions.Add(questionModel);
            }
            else
            {
                // A title directly followed by a W line does not start a new crossword, so the W
                // cells attach to the crossword already being built.
                if (nextLine[0].Equals('W'))
                {
                    return;
                }
                crossword = new CrosswordModel { name = line, ApiQuestions = new List<QuestionModel>() };
                listCrosswords.Add(crossword);
            }
        }

        /// <summary>
        /// Writes six letters of value into the six neighbours of (x, y). It starts at the
        /// neighbour whose number equals the arrow type's integer value and wraps around. Example:
        /// if the type converts to 2, letters 0 to 5 go to neighbours 2, 3, 4, 5, 0 and 1.
        /// </summary>
        public void GenerateCourt6Cells(int x, int y, ScanwordArrowType type, string value, char[][] array)
        {
            var counter = 0;
            var startPosition = (int)type;

            for (int i = startPosition; i < 6; i++)
            {
                var point = GenerateCourt6CellArray(i, x, y);
                var result = value[counter];
                array[point.X][point.Y] = result;
                counter++;
            }

            for (int i = 0; i < startPosition; i++)
            {
                var point = GenerateCourt6CellArray(i, x, y);
                var result = value[counter];
                array[point.X][point.Y] = result;
                counter++;
            }
        }

        /// <summary>
        /// Maps neighbour numbers 0 to 5 to grid coordinates around (x, y); any number outside that
        /// range returns null.
        /// </summary>
        private Point GenerateCourt6CellArray(int number, int x, int y)
        {
            if (number == 0)
            {
                return new Point(x - 1, y);
               
            }
            else if (number == 1)
            {
                return new Point(x - 1, y - 1);
               
            }
            else if (number == 2)
            {
                return new Point(x, y - 1);
              
            }
            else if (number == 3)
            {
                return new Point(x + 1, y);
               
            }
            else if (number == 4)
            {
                return new Point(x, y + 1);
                
            }
            else if (number == 5)
            {
                return new Point(x - 1, y + 1);
                
            }
            return null;
        }

        /// <summary>
        /// Maps "S-1" through "S-10" onto the arrow enum. Any other token, including lowercase or a
        /// missing dash, gives NONE.
        /// </summary>
        private ScanwordArrowType ConvertToArrowType(string value)
        {
            if (value == "S-1")
            {
                return ScanwordArrowType.S1;
            }
            else if (value == "S-2")
            {
                return ScanwordArrowType.S2;
            }
            else if (value == "S-3")
            {
                return ScanwordArrowType.S3;
            }
            else if (value == "S-4")
            {
                return ScanwordArrowType.S4;
            }
            else if (value == "S-5")
            {
                return ScanwordArrowType.S5;
            }
            else if (value == "S-6")
            {
                return ScanwordArrowType.S6;
            }
            else if (value == "S-7")
            {
                return ScanwordArrowType.S7;
            }
            else if (value == "S-8")
            {
                return ScanwordArrowType.S8;
            }
            else if (value == "S-9")
            {
                return ScanwordArrowType.S9;
            }
            else if (value == "S-10")
            {
                return ScanwordArrowType.S10;
            }
            else
            {
                return ScanwordArrowType.NONE;
            }
        }

        /// <summary>
        /// A line not starting with '*' sets the pending item's question, replacing any earlier
        /// one. If that line ends with '+', the '+' is dropped and the item is stored at once
        /// without an answer. A '*' line stores the pending item with everything after its first
        /// two characters as the answer; it is ignored when no item is pending. Example: "Sky is
        /// green" then "* It is blue" gives one item with Position 1 and answer "It is blue".
        /// </summary>
        private void ParseTrueOrLie(string line, ref TrueOrLieModel trueOrLieModel, ref int positionOnPackage, ref List<TrueOrLieModel> trueOrLieModels)
        {
            if (line != null && line.Length > 0 && line[0] != '*')
            {
                if (trueOrLieModel == null)
                {
                    trueOrLieModel = new TrueOrLieModel();
                }

                if (line[line.Length - 1] != '+')
                {
                    trueOrLieModel.Question = line;
                }
                else
                {
                    trueOrLieModel.Question = line.Remove(line.Length - 1);
                    trueOrLieModel.Position = positionOnPackage;
                    trueOrLieModels.Add(trueOrLieModel);
                    trueOrLieModel = null;
                    positionOnPackage++;
                }
            }
            else if (line != null && line.Length > 0 && line[0] == '*' && trueOrLieModel != null)
            {
                trueOrLieModel.Answer = line.Substring(2);
                trueOrLieModel.Position = positionOnPackage;
                trueOrLieModels.Add(trueOrLieModel);
                trueOrLieModel = null;
                positionOnPackage++;
            }
        }

        /// <summary>
        /// Sets AdvShowed on the cached crossword with the model's position, then saves. A missing
        /// crossword, or any exception during the lookup such as a null package, emits Unit without
        /// saving.
        /// </summary>
        public IObservable<Unit> ChangeShowAdvState(CrosswordModel model)
        {
            return GetData().SelectMany(newGenaratedModel =>
            {
                try
                {
                    var currentItemToChange = newGenaratedModel.crosswords.FirstOrDefault(c => c.positionOnPackage == model.positionOnPackage);
                    if (currentItemToChange != null)
                    {
                        currentItemToChange.AdvShowed = true;
                        return _newCache.Put(newGenaratedModel);
                    }

                }
                catch (Exception) { }

                return Observable.Return(new Unit());
            });
        }

        /// <summary>
        /// Replaces the crossword at crosswordPosition with model, loading the cached package when
        /// none is passed, then saves.
        /// </summary>
        public IObservable<PackageModel> SaveCurrentCrossword(PackageModel packageModel, int crosswordPosition, CrosswordModel model)
        {
            if (packageModel == null)
            {
                return GetData()
                   .SelectMany(item => UpdatCrosswordInPackage(item, crosswordPosition, model).ToObservable())
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return UpdatCrosswordInPackage(packageModel, crosswordPosition, model)
                   .ToObservable()
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Replaces the first rebus in the list with model, whatever its position; a package
        /// without rebuses is saved unchanged.
        /// </summary>
        public IObservable<PackageModel> SolveRebusCell(PackageModel packageModel, RebusModel model)
        {
            if (packageModel == null)
            {
                return GetData()
                   .SelectMany(item => OnSolveRebusCell(item, model).ToObservable())
                   .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return OnSolveRebusCell(packageModel, model)
                  .ToObservable()
                  .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Removes the rebus with the given position, deletes its image and counts it as solved
        /// when answerCorrect is set. An unknown position saves the package unchanged.
        /// </summary>
        public IObservable<PackageModel> SolveRebus(PackageModel packageModel, int position, bool answerCorrect = true)
        {
            if (packageModel == null)
            {
                return GetData()
                  .SelectMany(item => OnSolveRebus(item, position, answerCorrect).ToObservable())
                  .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
            else
            {
                return OnSolveRebus(packageModel, position, answerCorrect)
                  .ToObservable()
                  .SelectMany(newGenaratedModel => _newCache.Put(newGenaratedModel).Select(_ => newGenaratedModel));
            }
        }

        /// <summary>
        /// Runs synchronously despite the async signature; the returned task is already complete.
        /// </summary>
        private async Task<PackageModel> OnSolveRebusCell(PackageModel item, RebusModel model)
        {
            if (item?.Rebuses?.Any() == true)
            {

                item.Rebuses[0] = model;
            }

            return item;
        }

        /// <summary>
        /// Settings.ReusesSolvedCount grows only for correct answers, but the rebus is removed
        /// either way.
        /// </summary>
        private async Task<PackageModel> OnSolveRebus(PackageModel item, int crosswordPosition, bool answerCorrect)
        {
            var currentRebus = item.Rebuses.FirstOrDefault(c => c.Position == crosswordPosition);
            if (currentRebus != null)
            {
                var temp = currentRebus.ImagePath;
                _httpService.RemoveRebusImage(temp);
                item.Rebuses.Remove(currentRebus);
                if (answerCorrect)
                {
                    Settings.ReusesSolvedCount++;
                }
            }

            return item;
        }
    }
}
