/*
 * Dialog view model that offers the luck wheel or a rewarded ad, and runs a cooldown after an ad.
 * On Initialize, a background CheckTimer resumes any cooldown that is still pending from the saved
 * time. Ad requests are blocked while that check runs or while the timer is nonzero. Each timer
 * tick flows through SetTimer into ValueOfAdvTimer for the view. The tick subscription is removed
 * when the view disappears, and the timer is disposed when the view is destroyed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Core.Helpers;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.ViewModels;
using Core.ViewModels.Dashboard;
using CoreStandart2.Infastructure.Abstraction;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace CoreStandart2.ViewModels.Dashboard.Dialog
{
    public class DashboardChooseWheelViewModel : BaseViewModel<object, object>
    {
        public DashboardChooseWheelViewModel()
        {
            _adv = Mvx.IoCProvider.Resolve<IAdbGeneral>();
            _dialogService = Mvx.IoCProvider.Resolve<IDialogService>();

            ShowLuckWheel = new MvxAsyncCommand(OnShowLuckWheel);
            ShowAdv = new MvxAsyncCommand(OnShowAdv);
        }

        public IMvxAsyncCommand ShowLuckWheel { get; set; }
        public IMvxAsyncCommand ShowAdv { get; set; }
        public IMvxAsyncCommand DisableAdv { get; set; }


        public override Task Initialize()
        {
            GetHintInProgress = true;

            // Runs off the calling thread, so Initialize returns without waiting for the timer.
            Task.Run(async () => { await CheckTimer(Core.Helpers.Settings.AdbTime); });
            return base.Initialize();
        }


        protected override async Task OnClose()
        {
            // Marks the close as done here, so ViewDestroy does not close the dialog a second
            // time.
            _closedManually = true;
            await navigation.Close(this, null);
        }


        public override void Prepare(object parameter)
        {
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Stops tick updates to ValueOfAdvTimer once the view is hidden.
            if (timer != null) timer.TimeElapsed -= SetTimer;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            timer?.Dispose();
            // When the view is destroyed without OnClose, the view model is closed through
            // navigation, and the flag blocks a repeat.
            if (!_closedManually)
            {
                _closedManually = true;
                Task.Run(async () => { return navigation.Close(this, null); });
            }
        }


        public void GetHintsByAdb()
        {
            SetTimerOnEndAdb();
        }


        #region Fields

        private readonly IAdbGeneral _adv;
        private readonly IDialogService _dialogService;
        private bool _getHintInProgress;
        private int _valueOfAdvTimer;
        private Core.Models.Timer timer;
        private bool _closedManually;

        #endregion

        #region Properties

        public bool GetHintInProgress
        {
            get => _getHintInProgress;
            set
            {
                _getHintInProgress = value;
                RaisePropertyChanged(() => GetHintInProgress);
            }
        }


        public int ValueOfAdvTimer
        {
            get => _valueOfAdvTimer;

            set
            {
                _valueOfAdvTimer = value;
                RaisePropertyChanged(() => ValueOfAdvTimer);
            }
        }

        #endregion


        #region Methods

        public async Task SetTimerOnEndAdb()
        {
            // Uses the same pause value that CheckTimer compares against seconds.
            var min = Core.Helpers.Settings.GetAdvTimerPause();
            timer = new Core.Models.Timer((int) min);
            // Removing the handler before adding it keeps exactly one SetTimer subscription on the
            // new timer.
            timer.TimeElapsed -= SetTimer;
            timer.TimeElapsed += SetTimer;
            await timer.StartAsync();
        }

        private async Task OnShowLuckWheel()
        {
            CloseAllDialogs?.Invoke();
            await navigation.Navigate<DashoardLuckWheelViewModel>();
        }

        private async Task OnShowAdv()
        {
            // Ignores taps while the resume check is still running or a cooldown is counting down.
            if (GetHintInProgress || timer != null && timer.Time != 0)
                return;
            if (!connectivityService.IsConnected)
            {
                await _dialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету");
                return;

            }

            // If no reward is available, the ad service is told so. Otherwise the rewarded ad is
            // shown. In both cases the cooldown starts afterward.
            if (!await _adv.CheckOpenReward(false))
            {
                _adv.AdvNotAvailable(true);
            }
            else
            {
                await _adv.ShowRewarded(false, false, true, true);
            }

            GetHintsByAdb();
        }


        /// <summary>
        ///     Геттер таймера
        /// </summary>
        private async Task CheckTimer(DateTime dt)
        {
            var advTimer = Core.Helpers.Settings.GetAdvTimerPause();

            // The elapsed time since the saved ad time, in seconds, decides whether a cooldown is
            // still running.
            var kek = DateTime.Now.Subtract(dt);

            var diff = kek.TotalSeconds;

            // Example: with a pause of 60 and a saved time 25.4 seconds ago, diff is 25.4, and the
            // timer starts at 60 - 25 = 35. A negative diff or one of at least 60 starts nothing.
            if (diff > 0 && diff < advTimer)
            {
                timer = new Core.Models.Timer((int) (advTimer - (int) diff));
                timer.TimeElapsed -= SetTimer;
                timer.TimeElapsed += SetTimer;
                await timer.StartAsync();
            }

            // Cleared only after the optional timer start has been awaited, and that unblocks
            // OnShowAdv.
            GetHintInProgress = false;
        }

        /// <summary>
        ///     Срабатывает при каждом срабатывании таймера и
        ///     обновляет значение таймера
        /// </summary>
        private void SetTimer(object obj, int t)
        {
            ValueOfAdvTimer = t;
        }

        #endregion

        public string HintText => "5 подсказок за просмотр рекламы";
    }
}
