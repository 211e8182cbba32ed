/*
 * Tracks connectivity for the dashboard's host screen, uploads True-or-Lie progress and runs
 * start-up checks for news, a changed installed version and a newer store version. ViewAppeared
 * attaches the connectivity handler and ViewDestroy detaches it. That handler feeds
 * ConnectionStatus for binding. CheckAppUpdates is the entry point for the start-up checks: it
 * starts the news lookup in the background, then runs the version comparison, a one-second pause
 * and the store check in that order. The version comparison writes to Settings and resets a group
 * of popup flags whenever the installed version is newer than the stored one.
 */
using Core.API.Interfaces;
using Core.Helpers;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.ViewModels.Dashboard.QuestionDialog;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using Plugin.LatestVersion;
using CoreStandart2.Models.MvxMessangers;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace Core.ViewModels.Dashboard
{
    public class DashboardAcitvityViewModel : BaseViewModel
    {
        #region ShowRewarderAdb

        /// <summary>
        /// Backing field for ShowRewarderAdb. The setter raises the change notification on every
        /// assignment, even when the value is the same.
        /// </summary>
        private bool _showRewarderAdb;
        public bool ShowRewarderAdb
        {
            get { return _showRewarderAdb; }
            set
            {
                _showRewarderAdb = value;
                RaisePropertyChanged(() => ShowRewarderAdb);
            }
        }

        #endregion

        /// <summary>
        /// Static, so every instance of this view model shares one value.
        /// </summary>
        public static string LastRequestId;
        public string LastRecivedRequestId;

        #region ConnectionStatus

        private bool _connectionStatus;
        public bool ConnectionStatus
        {
            get { return _connectionStatus; }
            set
            {
                _connectionStatus = value;
                // Notifies on every assignment, so bindings refresh on each connectivity event
                // even when the state has not changed.
                RaisePropertyChanged(() => ConnectionStatus);
            }
        }

        #endregion

        #region Command

        public IMvxAsyncCommand ShowMainDashboardCommand { get; private set; }

        #endregion

        #region MyRegion

        /// <summary>
        /// Guard for UpdateTrueOrLieAnswer. It is true while an upload is in flight, so a second
        /// call in that window does nothing.
        /// </summary>
        private bool _updateInProgress;

        #endregion

        #region Services

        #region private readonly IMvxMessenger _messenger

        private readonly IMvxMessenger _messanger;

        #endregion

        #region private readonly IOnlineService _onlineService

        private readonly IOnlineService _onlineService;

        #endregion

        public readonly IDialogService DialogService;

        #region private readonly IPuzzlesService _crosswordService

        private readonly IPuzzlesService _crosswordService;

        #endregion

        public readonly IAuthService AuthService;

        private readonly IActivePageService _activePageService;

        #endregion

        #region Constructor

        public DashboardAcitvityViewModel(IDialogService dialogService, IOnlineService onlineService, IPuzzlesService puzzleService, IAuthService authService, IMvxMessenger mvxMessenger, IActivePageService activePageService)
        {
            DialogService = dialogService;
            _onlineService = onlineService;
            _crosswordService = puzzleService;
            AuthService = authService;
            _messanger = mvxMessenger;
            _activePageService = activePageService;

           

            // navigation and connectivityService are not declared in this class; they come from
            // the base view model.
            ShowMainDashboardCommand = new MvxAsyncCommand(async () =>
                await navigation.Navigate<DashboardMainViewModel>());

            // Setting the field instead of the property seeds the initial state without raising a
            // change notification during construction.
            _connectionStatus = connectivityService.IsConnected;
        }


        #endregion

        #region LifeCycle

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Removing the handler before adding it keeps exactly one subscription when the view
            // appears more than once. Removing a handler that is not attached does nothing for
            // .NET events.
            connectivityService.ConnectivityChanged -= ConnectivityService_ConnectivityChanged;
            connectivityService.ConnectivityChanged += ConnectivityService_ConnectivityChanged;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Detaching here stops the service from calling back into a destroyed view model.
            connectivityService.ConnectivityChanged -= ConnectivityService_ConnectivityChanged;
        }

        #endregion

        #region Events

        private void ConnectivityService_ConnectivityChanged(bool e)
        {
            ConnectionStatus = e;
        }

        #endregion

        public void UpdateTrueOrLieAnswer()
        {
            // Skips the upload when offline, or when a previous upload has not yet reported back.
            if (connectivityService.IsConnected && !_updateInProgress)
            {
                _updateInProgress = true;
                // The flag is cleared on the first emitted value or on an error, which lets the
                // next call through. The emitted value itself is not used.
                _crosswordService.UpdateTrueOrLieProgressOnServer().Subscribe(
                    onNext: (i) =>
                    {
                        _updateInProgress = false;
                    },
                    onError: (error) =>
                    {
                        _updateInProgress = false;
                    });
            }
        }


        public async Task CheckAppUpdates()
        {
            // This task is not awaited, so the news lookup and any navigation to
            // DashboardNewsViewModel run alongside the version checks below. An empty or null
            // result opens no news page.
            Task.Run(async () =>
            {
                var result = await AuthService.CheckNewsOnServer();
                if (!string.IsNullOrEmpty(result))
                {
                    await navigation.Navigate<DashboardNewsViewModel, string>(result);
                }
            });

            await CheckIfVersionUpdated();

            // One-second pause between the version check's attention dialog and the store check.
            await Task.Delay(1000);

            await CheckUpdates();
        }


        #region Methods
        private async Task CheckIfVersionUpdated()
        {
            // If either version string cannot be parsed, Version.Parse throws and the empty catch
            // skips both the settings update and the dialog.
            try
            {
                var lastVersion = Settings.LastAppVersion;
                var currentVersion = CrossLatestVersion.Current.InstalledVersionNumber;

                // Entered when the installed version is strictly newer than the stored one. For
                // example, installed "2.1" against stored "2.0": CompareTo returns 1,
                // IsLatestVersion returns false, the stored value becomes "2.1" and "2.0" moves to
                // PreviousAppVersion.
                if (!IsLatestVersion(currentVersion, lastVersion))
                {
                    Settings.PreviousAppVersion = lastVersion;
                    Settings.LastAppVersion = currentVersion;
                    // Turns the one-time popups back on so each shows again after a version
                    // change.
                    Settings.ShowApplicationDescriptionPopupAdb = true;
                    Settings.ShowCrosswordMediumPopupAdb = true;
                    Settings.ShowCrosswordEasyPopupAdb = true;
                    Settings.ShowCrosswordPopupAdb = true;
                    Settings.ShowTrueOrLiePopup = true;
                    await navigation.Navigate<DashboardAttentionDialogViewModel, DashboardDialogModel>(
                        new DashboardDialogModel()
                        {
                            Text = "* реклама запускается только по одному разу перед каждым новым кроссвордом\n" +
                                   "* по окончании рекламы вам начисляются 5 подсказок\n" +
                                   "* показ рекламы зависит не от приложения, а от рекламодателя, а ее громкость - от вашего устройства, так как идет через ваш браузер",
                            Type = DashboardDialogType.Adv
                        });
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns true when the first argument is less than or equal to the second, compared
        /// component by component. "1.10" against "1.9" gives false because 10 &gt; 9, unlike a
        /// plain string comparison.
        /// </summary>
        private bool IsLatestVersion(string playMarketVersion, string currentVersion)
        {
            return Version.Parse(playMarketVersion).CompareTo(Version.Parse(currentVersion)) <= 0;
        }

        private async Task CheckUpdates()
        {
            try
            {
                // Asks the latest-version plugin whether the installed build matches the store
                // listing. If that lookup fails, the catch swallows the error.
                if (!await CrossLatestVersion.Current.IsUsingLatestVersion())
                {
                    var isGoToStore = await ShowNotificationUpdate();
                    // The dialog result is checked for null before it is read; the store opens
                    // only when Result is true.
                    if (isGoToStore != null && isGoToStore.Result)
                    {
                        await CrossLatestVersion.Current.OpenAppInStore();
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }


        /// <summary>
        /// Opens the attention dialog with a cancel button and an OK button labelled for updating,
        /// and returns its result. CheckUpdates treats a null result or a false Result as declined.
        /// </summary>
        public async Task<DialogSimpleResultModel> ShowNotificationUpdate()
        {
            return await navigation.Navigate<DashboardAttentionDialogViewModel, DashboardDialogModel, DialogSimpleResultModel>(
                new DashboardDialogModel()
                {
                    Title = "Внимание!",
                    Text = "На Play Market выложена новая версия приложения, пожалуйста обновите.",
                    Type = DashboardDialogType.WithCancleBtn,
                    OkBtnText = "Обновить"
                });
        }

        #endregion
    }
}
