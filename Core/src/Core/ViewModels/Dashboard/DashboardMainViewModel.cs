/*
 * Drives the main dashboard screen: it builds the list of puzzle kinds, sends taps to puzzle
 * choosers, menus and help dialogs, and shows the hint count and solved-puzzle count. Lifecycle
 * order matters. Initialize fills PuzzleTypes on one platform, ViewAppeared refreshes the counters
 * and attaches the connectivity handler, and ViewDisappeared detaches it. TutorialInProgress is
 * shared state set by ShowApplicationDescription, and most commands return early while it is true.
 * OnShowOffline is the main routing path: after a game menu closes, it reopens the chooser of the
 * same puzzle family, so the user moves in a loop between choosers and games.
 */
using Core.API.Interfaces;
using Core.Helpers;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using CoreStandart2.Infastructure.Abstraction;
using Core.Models.DbModel;
using Core.Models.Enums;
using CoreStandart2.Models.Enums;
using Core.Models.MvxMessangers;
using CoreStandart2.ViewModels;
using CoreStandart2.ViewModels.Crossword;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using Core.ViewModels.Dashboard.QuestionDialog;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Core.Models.APIModel;
using Core.ViewModels.Dashboard.Dialog;

namespace Core.ViewModels.Dashboard
{
    public class DashboardMainViewModel : BaseViewModel
    {
        #region private

        /// <summary>
        /// Length in milliseconds of each wait in the blinking sign. ShowApplicationDescription
        /// waits for it eight times, about 4000 ms in total, and turns the sign on four times.
        /// </summary>
        private const int tutorial_time_for_sign = 500;

        public static bool ShowCrosswordMenuOnTheBegin;
        public static bool ShowCDuelMenuOnTheBegin;

        /// <summary>
        /// The subscription token is kept in a field because the MvvmCross messenger holds
        /// subscribers weakly by default, and the subscription lasts only as long as its token.
        /// </summary>
        private readonly MvxSubscriptionToken _updatedUser;

        /// <summary>
        /// Set true in ViewAppeared and false in ViewDisappearing. The tutorial reads it to stop
        /// early once the page is leaving.
        /// </summary>
        private bool _isActivePage;
        private int _hintCount;
        private int _countSolvedCrosswords;
        private bool _signIsActive;
        private MvxObservableCollection<DashboardChooseGameType> _puzzleTypes;
        /// <summary>
        /// Re-entry guard for OnShowOffline, so a second tap cannot open another chooser while one
        /// is already being shown.
        /// </summary>
        private bool _catchEventOnClick;

        #endregion

        #region services

        private readonly IAuthService _authService;
        private readonly IDialogService _dialogService;
        private readonly IBrowserService _browser;
        private readonly IPlatformSpecific _platform;
        private readonly IAdbGeneral _adbGeneral;

        #endregion

        #region constructors

        /// <summary>
        /// Stores the injected services and creates one async command per dashboard action.
        /// Navigation, connectivity and settings come from the base view model.
        /// </summary>
        public DashboardMainViewModel(IAuthService authService,
            IDialogService dialogService,
            IBrowserService browserService,
            IPlatformSpecific platform,
            IAdbGeneral adbGeneral)
        {
            _authService = authService;
            _dialogService = dialogService;
            _browser = browserService;
            _platform = platform;
            _adbGeneral = adbGeneral;

            DisableAdv = new MvxAsyncCommand(OnDisableAdv);
            ShowCrosswordOfflineCommand = new MvxAsyncCommand(OnShowCrosswordOffline);
            ShowPuzzleOfflineCommand = new MvxAsyncCommand(OnShowPuzzleOfflineCommand);
            ShowTrueOrLieCommand = new MvxAsyncCommand(OnShowTrueOrLieCommand);
            ShowScanwordCommand = new MvxAsyncCommand(OnShowScanword);
            ShowCourtCrossword = new MvxAsyncCommand(OnShowCourtCrossword);
            ShowFillwordsCommands = new MvxAsyncCommand(OnShowFillwords);
            ShowRebusCommand = new MvxAsyncCommand(OnShowRebus);

            // Snapshot of connectivity at construction time. After that it changes only through
            // ConnectivityService_ConnectivityChanged, which is attached only while the view is
            // visible.
            ConnectionStatus = connectivityService.IsConnected;

            ShowLuckWheel = new MvxAsyncCommand(OnShowLuckWheel);
            Prize = new MvxAsyncCommand(OnPrize);
            ShowPrivacyPolicyCommand = new MvxAsyncCommand(ShowPrivacyPolicy);

            // The messenger is resolved from the Mvx container instead of being passed to the
            // constructor.
            var messenger = Mvx.Resolve<IMvxMessenger>();
            
            _updatedUser = messenger.Subscribe<AccoutChangeMessage>(GetUserUpdate);

            ShowQuestion = new MvxAsyncCommand<DashboardChooseGameType>(ShowQuestionCommand);
            GoToPuzzle = new MvxAsyncCommand<DashboardChooseGameType>(GoToPuzzleCommand);
        }
        
        /// <summary>
        /// Disposes the dialog service when the view is destroyed. The null-conditional call avoids
        /// an exception if no service was injected.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _dialogService?.Dispose();
        }
        
        /// <summary>
        /// Settings cannot open during the blinking tutorial. ShowApplicationDescription clears the
        /// flag before it calls this method itself.
        /// </summary>
        public async override Task ShowSettings()
        {
            if (TutorialInProgress)
                return;
            await base.ShowSettings();
        }

        #endregion

        #region general

        /// <summary>
        /// On Android3000 only, the list holds six crossword variants and TruthOrLie, all active.
        /// On other platforms PuzzleTypes is not set here.
        /// </summary>
        public override Task Initialize()
        {
            if (_platform.Application == ApplicationType.Android3000)
            {
                PuzzleTypes = new MvxObservableCollection<DashboardChooseGameType>()
                {
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.CrosswordEasy,
                        IsActive = true,
                        GameType = GameType.OfflineModeCross
                    },
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.CrosswordMedium,
                        IsActive = true,
                        GameType = GameType.OfflineModeCross
                    },
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.Crossword, 
                        IsActive = true, 
                        GameType = GameType.OfflineModeCross
                    },
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.CrosswordEston,
                        IsActive = true,
                        GameType = GameType.OfflineModeCross
                    },
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.CrosswordGerman,
                        IsActive = true,
                        GameType = GameType.OfflineModeCross
                    },
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.CrosswordMini,
                        IsActive = true,
                        GameType = GameType.OfflineModeCross
                    },
                    new DashboardChooseGameType
                    {
                        PuzzleType = PuzzleType.TruthOrLie, 
                        IsActive = true, 
                        GameType = GameType.OfflineModeTrueOrLie
                    }
                };
            }

            // EndlessHints is read from the settings each time the view model initializes.
            EndlessHints = Settings.DisableAdvEndlessHints;

            return base.Initialize();
        }

        protected override void ClosedSettings()
        {
            base.ClosedSettings();
            // Settings may change the solved count, so it is read again when the settings screen
            // closes.
            CountSolvedCrosswords = Settings.SolvedAnonimUserCrossword;
        }

        /// <summary>
        /// Refreshes the counters each time the page shows. On the first app start the flag is
        /// cleared, so the grant of 20 hints runs once.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            _isActivePage = true;
            ResetHintCount();
            if (CurrentApplicationSetting.FirstAppStart)
            {
                CurrentApplicationSetting.FirstAppStart = false;
                HintCount = 20;
                _authService.AddHelpCount(20);
            }

            // When ItIsnewUser is false, the current user is fetched once and the flag is then set
            // true, so later appearances skip the fetch. On error nothing changes, the flag stays
            // false, and the next appearance tries again.
            if (!Settings.ItIsnewUser)
            {
                _authService.GetCurrentUser().Subscribe(async onNext =>
                {
                    CountSolvedCrosswords = Settings.SolvedAnonimUserCrossword;

                    Settings.ItIsnewUser = true;
                },
                onError =>
                {
                });
            }
            else
                CountSolvedCrosswords = Settings.SolvedAnonimUserCrossword;
            // The handler is detached before it is attached, so repeated ViewAppeared calls
            // without ViewDisappeared never register it twice.
            connectivityService.ConnectivityChanged -= ConnectivityService_ConnectivityChanged;
            connectivityService.ConnectivityChanged += ConnectivityService_ConnectivityChanged;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // While the view is hidden, ConnectionStatus no longer follows connectivity changes.
            connectivityService.ConnectivityChanged -= ConnectivityService_ConnectivityChanged;
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            // Cleared when the page starts disappearing, so a running tutorial skips its final
            // steps.
            _isActivePage = false;
        }
        #endregion

        #region commands

        /// <summary>
        /// The three true-or-lie kinds show a fixed rules dialog. Every other kind opens the
        /// question dialog of the chooser with Online set to false.
        /// </summary>
        private async Task ShowQuestionCommand(DashboardChooseGameType model)
        {
            if (model == null || TutorialInProgress)
                return;
            if (model.PuzzleType == PuzzleType.TrueOrLieOne || model.PuzzleType == PuzzleType.TruthOrLie || model.PuzzleType == PuzzleType.TrueOrLieStarngers)
                await navigation.Navigate<DashboardTypicalDialogViewModel,
                DashboardDialogModel>(new DashboardDialogModel
                {
                    Text = "Тут все просто:\n* на экран выводится некая фраза\n* вы должны либо согласиться с нею, либо нет"
                });
            else await navigation.Navigate<DialogChooseGameQuestionViewModel, DialogChooseGameType>(new DialogChooseGameType { PuzzleType = model.PuzzleType, Online = false });
        }

        /// <summary>
        /// Inactive items show an in-development error message instead of navigating. True-or-lie
        /// kinds go straight to TrueOrLieViewModel with OnlineType.None, and all other kinds open
        /// DashboardMenuViewModel with their PuzzleType.
        /// </summary>
        private async Task GoToPuzzleCommand(DashboardChooseGameType model)
        {
            if (model == null || TutorialInProgress)
                return;
            if (model.IsActive)
            {
                if (model != null)
                {
                    if(model.PuzzleType == PuzzleType.TruthOrLie || 
                        model.PuzzleType == PuzzleType.TrueOrLieOne ||
                        model.PuzzleType == PuzzleType.TrueOrLieStarngers)
                        await navigation?.Navigate<TrueOrLieViewModel, CrosswordModel>(new CrosswordModel { PuzzleType = model.PuzzleType, OnlineType = OnlineType.None});
                    else await navigation.Navigate<DashboardMenuViewModel, PuzzleType>(model.PuzzleType);
                }
            }
            else
                _dialogService?.ShowErrorText("Данная головоломка находится в стадии разработки.\r\nА пока для ознакомления с тем, как эта головоломка работает, вы можете кликнуть справа по кнопке со знаком вопроса", true);
        }

        #endregion

        #region public property

        public IMvxAsyncCommand<DashboardChooseGameType> GoToPuzzle { get; private set; }
        public IMvxAsyncCommand<DashboardChooseGameType> ShowQuestion { get; private set; }
        public IMvxAsyncCommand ShowCrosswordOfflineCommand { get; private set; }
        public IMvxAsyncCommand ShowPuzzleOfflineCommand { get; private set; }
        public IMvxAsyncCommand ShowTrueOrLieCommand { get; private set; }
        public IMvxAsyncCommand ShowScanwordCommand { get; private set; }
        public IMvxAsyncCommand ShowCourtCrossword { get; private set; }
        public IMvxAsyncCommand ShowFillwordsCommands { get; private set; }
        public IMvxAsyncCommand ShowRebusCommand { get; private set; }
        public IMvxAsyncCommand ShowGeneralRatingCommand { get; private set; }
        public IMvxAsyncCommand ShowPrivacyPolicyCommand { get; private set; }
        public IMvxAsyncCommand ShowLuckWheel { get; private set; }
        public IMvxAsyncCommand DisableAdv { get; private set; }
        public IMvxAsyncCommand Prize { get; private set; }

        /// <summary>
        /// Title text with inline HTML tags for underline, bold and italic, meant for a view that
        /// renders markup.
        /// </summary>
        public string TitlePrivacy { get => " <u> <b> <i>Privacy Policy</i> </b> </u>"; }

        public BannerType BannerType { get; set; }

        public bool FirstBannerShowed => Settings.FirstBannerShowed;
        public bool SecondBannerShowed => Settings.SecondBannerShowed;

        /// <summary>
        /// True only when both custom banners have been shown. OneOfCustomBannersShowed below is
        /// true when at least one has.
        /// </summary>
        public bool AllCustomBannersShowed => Settings.FirstBannerShowed && Settings.SecondBannerShowed;

        public bool OneOfCustomBannersShowed => Settings.FirstBannerShowed || Settings.SecondBannerShowed;


        public int HintCount
        {
            get => _hintCount;
            // SetProperty raises the change notification only when the value differs.
            set => SetProperty(ref _hintCount, value);
        }
        /// <summary>
        /// 2019.09.21 Тултип с колличеством решенных головоломок
        /// </summary>
        public int CountSolvedCrosswords
        {
            get => _countSolvedCrosswords;
            set
            {
                SetProperty(ref _countSolvedCrosswords, value);
                // CountSolvedCrosswordsString is computed from this value and has no setter, so
                // its change is raised by hand here.
                RaisePropertyChanged(() => CountSolvedCrosswordsString);
            }
        }
        public string CountSolvedCrosswordsString { get => $"Всего вами разгадано:\n{CountSolvedCrosswords} шт."; }
        /// <summary>
        /// Gate read by the commands and ShowSettings. It is true only while
        /// ShowApplicationDescription runs its blink sequence.
        /// </summary>
        public bool TutorialInProgress { get; set; }
        /// <summary>
        /// 2019.09.24 подсветить меню приложения для младенца
        /// </summary>
        public bool SignIsActive
        {
            get => _signIsActive;
            set => SetProperty(ref _signIsActive, value);
        }
        /// <summary>
        /// The bound list of puzzle kinds. It is replaced as a whole in Initialize, not changed
        /// item by item.
        /// </summary>
        public MvxObservableCollection<DashboardChooseGameType> PuzzleTypes
        {
            get => _puzzleTypes;
            set => SetProperty(ref _puzzleTypes, value);
        }

        /// <summary>
        /// Runs only while the ShowApplicationDescriptionPopupAdb setting is true. It waits 500 ms,
        /// then blinks SignIsActive on and off four times with 500 ms steps, and then opens
        /// settings.
        /// </summary>
        public async Task ShowApplicationDescription()
        {
            if (Settings.ShowApplicationDescriptionPopupAdb)
            {
                TutorialInProgress = true;
                // The first delay comes before the page check, so leaving within 500 ms cancels
                // the whole sequence.
                await Task.Delay(tutorial_time_for_sign);

                if (_isActivePage)
                {
                    SignIsActive = true;
                    await Task.Delay(tutorial_time_for_sign);
                    SignIsActive = false;
                    await Task.Delay(tutorial_time_for_sign);

                    SignIsActive = true;
                    await Task.Delay(tutorial_time_for_sign);
                    SignIsActive = false;
                    await Task.Delay(tutorial_time_for_sign);

                    SignIsActive = true;
                    await Task.Delay(tutorial_time_for_sign);
                    SignIsActive = false;
                    await Task.Delay(tutorial_time_for_sign);

                    SignIsActive = true;
                    await Task.Delay(tutorial_time_for_sign);
                    SignIsActive = false;

                    // The flag is cleared before the second check, so commands work again even if
                    // the page left during the blink.
                    TutorialInProgress = false;

                    // The setting is cleared, and settings opened, only if the page is still
                    // active after the blink. Otherwise the tutorial runs again on a later call.
                    if (_isActivePage)
                    {
                        Settings.ShowApplicationDescriptionPopupAdb = false;

                        await ShowSettings();
                    }
                }
                else
                    TutorialInProgress = false;
            }
        }

        /// <summary>
        /// Rotates between the two custom banners, skipping any already shown. Example: current
        /// None with neither shown gives FirstBanner. Current FirstBanner with SecondBannerShowed
        /// false gives SecondBanner. Current SecondBanner with the first already shown skips the
        /// second block and falls to the check at 383, so it stays SecondBanner while the second is
        /// unshown. With both shown the result is None.
        /// </summary>
        public BannerType ChangeBannerType()
        {
            if (BannerType == BannerType.None ||
                BannerType == BannerType.SecondBanner)
            {
                if (!Settings.FirstBannerShowed)
                {
                    BannerType = BannerType.FirstBanner;
                    return BannerType.FirstBanner;
                }
            }

            if (BannerType == BannerType.None ||
                BannerType == BannerType.FirstBanner)
            {
                if (!Settings.SecondBannerShowed)
                {
                    BannerType = BannerType.SecondBanner;
                    return BannerType.SecondBanner;
                }
            }
            // Fallback checks, reached when the current banner's preferred next one has already
            // been shown.
            if (!Settings.FirstBannerShowed)
            {
                BannerType = BannerType.FirstBanner;
                return BannerType.FirstBanner;
            }
            if (!Settings.SecondBannerShowed)
            {
                BannerType = BannerType.SecondBanner;
                return BannerType.SecondBanner;
            }
            BannerType = BannerType.None;
            return BannerType.None;
        }

        public void GetUserUpdate(AccoutChangeMessage user)
        {

        }

        #endregion

        #region internal property

        /// <summary>
        /// Updated by the connectivity handler. ShowPrivacyPolicy reads connectivityService
        /// directly instead of this property.
        /// </summary>
        public bool ConnectionStatus { get; set; }

        #endregion

        #region private

        private void OnHideBanner(bool status)
        {
            // Reads EndlessHints from the settings again. The status argument is not used.
            EndlessHints = Settings.DisableAdvEndlessHints;
        }

        private async Task OnPrize()
        {
            if (TutorialInProgress)
                return;
        }
        private async Task OnDisableAdv()
        {
        }
        /// <summary>
        /// Awaits the first value from InitNewUser. An exception whose message is "Ok" is not
        /// reported, and any other exception is sent to App Center Crashes instead of being passed
        /// on.
        /// </summary>
        private async Task GetAllProgressFromPreiousApp(UserModel user)
        {
            try
            {
                await Mvx.IoCProvider.Resolve<IPuzzlesService>().InitNewUser(user).FirstAsync();
            }
            catch(Exception e)
            {
                if (e.Message != "Ok")
                    Crashes.TrackError(e); 
            }
        }
        private void ResetHintCount()
        {
            // The auth service holds the hint count. The view model only mirrors it, so this is
            // called on appear and after the luck wheel closes.
            HintCount = _authService.GetHelpCount();
        }
        private async Task OnShowTrueOrLieCommand()
        {
            if (TutorialInProgress)
                return;
            // On Android10000 this opens TruthOrLie directly, skipping the chooser. On other
            // platforms it goes through OnShowOffline.
            if (_platform.Application == ApplicationType.Android10000)
                await GoToPuzzleCommand(new DashboardChooseGameType { PuzzleType = PuzzleType.TruthOrLie, IsActive = true});
            else await OnShowOffline(GameType.OfflineModeTrueOrLie);
        }
        private async Task OnShowCourtCrossword()
        {
            if (TutorialInProgress)
                return;
            await OnShowOffline(GameType.CourtsMode);
        }
        private async Task OnShowFillwords()
        {
            if (TutorialInProgress)
                return;
            await OnShowOffline(GameType.Fillwords);
        }
        private async Task OnShowScanword()
        {
            if (TutorialInProgress)
                return;
            await OnShowOffline(GameType.OfflineModeScanword);
        }
        private async Task OnShowPuzzleOfflineCommand()
        {
            if (TutorialInProgress)
                return;
            // On Android10000 the puzzle button opens the CrosswordMini menu directly. On other
            // platforms it opens the offline puzzle chooser.
            if (_platform.Application == ApplicationType.Android10000)
                await GoToPuzzleCommand(new DashboardChooseGameType { PuzzleType = PuzzleType.CrosswordMini, IsActive = true });
            else
                await OnShowOffline(GameType.OfflineModePuzzle);
        }
        private async Task OnShowCrosswordOffline()
        {
            if (TutorialInProgress)
                return;
            await OnShowOffline(GameType.OfflineModeCross);
        }

        private async Task OnShowRebus()
        {
            if (TutorialInProgress)
                return;
            await OnShowOffline(GameType.Rebus);
        }

        /// <summary>
        /// Picks a puzzle kind, opens the matching screen, and when that screen closes, reopens a
        /// chooser based on its result. The handlers it calls in turn come back into this method.
        /// </summary>
        private async Task OnShowOffline(GameType gameType)
        {
            if (_catchEventOnClick)
                return;
            _catchEventOnClick = true;
            DashboardChooseGameType model = null;
            // Rebus, and TruthOrLie on Android3000, skip the chooser and build the model directly.
            if (gameType == GameType.Rebus)
                model = new DashboardChooseGameType { PuzzleType = PuzzleType.Rebus };
            else if (gameType == GameType.OfflineModeTrueOrLie &&
                _platform.Application == ApplicationType.Android3000)
                model = new DashboardChooseGameType { PuzzleType = PuzzleType.TruthOrLie };
            else
            {
                // On Android10000 a crossword request opens the scanword chooser instead.
                if (_platform.Application == ApplicationType.Android10000 &&
                    gameType == GameType.OfflineModeCross)
                    gameType = GameType.OfflineModeScanword;
                model = await navigation
                    .Navigate<DashboardChooseGameViewModel, GameType, DashboardChooseGameType>(gameType);
            }
            // The guard is cleared once the chooser closes but before the follow-up navigation.
            // The chained calls below re-enter this method and would otherwise return at once.
            _catchEventOnClick = false;
            // A null model means the chooser closed without a selection, so nothing more opens.
            if (model != null)
            {
                if (model.PuzzleType == PuzzleType.Rebus)
                {
                    await navigation
                    .Navigate<RebusViewModel, CrosswordModel>(new CrosswordModel
                    {
                        PuzzleType = PuzzleType.Rebus,
                        OnlineType = OnlineType.None
                    });
                }
                else if (model.PuzzleType == PuzzleType.TruthOrLie ||
                   model.PuzzleType == PuzzleType.TrueOrLieOne ||
                   model.PuzzleType == PuzzleType.TrueOrLieStarngers)
                {
                    var res = await navigation?.Navigate<TrueOrLieViewModel, CrosswordModel, CrosswordModel>(new CrosswordModel { PuzzleType = model.PuzzleType, OnlineType = OnlineType.None });
                    // On platforms other than Android3000 and Android10000, a non-null result
                    // reopens the true-or-lie entry, which leads back into this method.
                    if (res != null &&
                        _platform.Application != ApplicationType.Android3000 &&
                        _platform.Application != ApplicationType.Android10000)
                        await OnShowTrueOrLieCommand();
                }
                else
                {
                    // The menu returns a PuzzleType. Rebus ends the loop, and each puzzle family
                    // reopens its own chooser. For example, ScanwordMedium calls OnShowScanword.
                    // Any type not listed falls through to the crossword chooser.
                    var res = await navigation
                    .Navigate<DashboardMenuViewModel, PuzzleType, PuzzleType>(model.PuzzleType);
                    if (res == PuzzleType.Rebus)
                        return;
                    else if (res == PuzzleType.CrosswordWithoutVowel
                        || res == PuzzleType.CrosswordСonfusion
                        || res == PuzzleType.ForPlaceWord
                        || res == PuzzleType.NextWord
                        || res == PuzzleType.NumberBuses
                        || res == PuzzleType.ExcessWord
                        || res == PuzzleType.Pictograma
                        || res == PuzzleType.Abrakadabra
                        || res == PuzzleType.Puzzles)
                        await OnShowPuzzleOfflineCommand();
                    else if (res == PuzzleType.ScanwordEasy
                        || res == PuzzleType.ScanwordMedium
                        || res == PuzzleType.ScanwordHard)
                        await OnShowScanword();
                    else if (res == PuzzleType.Court4
                            || res == PuzzleType.Court6
                            || res == PuzzleType.Court8
                            || res == PuzzleType.Court6Confused
                            || res == PuzzleType.Court6WithoutVowel
                            || res == PuzzleType.Court8Confused
                            || res == PuzzleType.Court8WithoutVowel)
                        await OnShowCourtCrossword();
                    else if (res == PuzzleType.Fillword
                        || res == PuzzleType.FillwordAnswer
                        || res == PuzzleType.FillwordQuestion
                        || res == PuzzleType.Fillscan)
                        await OnShowFillwords();
                    else
                        await OnShowCrosswordOffline();
                }
            }
        }
        /// <summary>
        /// 12.09.2019 Колесо фортуны
        /// </summary>
        /// <returns></returns>
        private async Task OnShowLuckWheel()
        {
            if (TutorialInProgress)
                return;
            // The wheel screen takes no parameter and returns no result. Null is passed only to
            // satisfy the generic signature.
            await navigation.Navigate<DashboardChooseWheelViewModel, object, object>(null);
            // Hints are read again after the wheel closes, because the wheel can change the count
            // held by the auth service.
            ResetHintCount();
        }
        private async Task ShowPrivacyPolicy()
        {
            if (TutorialInProgress)
                return;
            // Checks live connectivity at the moment of the tap. When offline, a confirm dialog
            // with an OK button is shown instead of opening the browser.
            if (connectivityService.IsConnected)
                await _browser.OpenBrowser(new Uri(Constants.StringConstants.PrivacyPolicyLink));
            else _dialogService.DisplayConfirmDialog("", "Пожалуйста проверьте подключение к Интернету", "OK", "");
        }

        #endregion

        #region CallBacks

        private void ConnectivityService_ConnectivityChanged(bool e)
        {
            // Keeps ConnectionStatus in step with the service while the view is visible. This
            // handler is attached in ViewAppeared and detached in ViewDisappeared.
            ConnectionStatus = e;
        }

        #endregion
    }
}
