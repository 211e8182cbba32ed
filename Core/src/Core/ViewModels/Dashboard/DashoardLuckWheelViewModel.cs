/*
 * View model for the luck wheel screen. It grants wheel prizes as hint counts or an ad-free day
 * after an interstitial or rewarded ad, and it locks the wheel for a countdown pause. Rewarded-ad
 * prizes arrive later through the ad service's RewardFinished event, so the amount is parked in
 * RewardCount until the handler pays it out. The cooldown is derived from Settings: the list of
 * shown wheel items plus the time the pause began. The remaining seconds are pushed into
 * TimerString by a Timer whose ticks go through SetTimer.
 */
using System;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Constants;
using Core.Helpers;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.Models.Enums;
using Core.ViewModels.Dashboard.QuestionDialog;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.Enums;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using System.Linq;

namespace Core.ViewModels.Dashboard
{
    public class DashoardLuckWheelViewModel : BaseViewModel
    {
        /// <summary>
        /// The pause applies only when the number of shown wheel items is a nonzero multiple of
        /// this value: 15 or 30 items lock the wheel, while 14 or 16 do not.
        /// </summary>
        private const int longTimerSequence = 15;
        public Action HideBanner;
        private bool _disable;
        private int _timerValue;
        private int _hintCount;
        private readonly IAuthService _authService;
        private readonly IAdbGeneral _adbGeneral;
        public readonly IDialogService DialogService;
        private bool _waitAdv;
        /// <summary>
        /// Exists only while a cooldown is running; SetTimer and ViewDestroy unhook and dispose it.
        /// </summary>
        private Timer timer;
        public DashoardLuckWheelViewModel(IAuthService authService, IAdbGeneral adbGeneral, IDialogService dialogService)
        {
            Question = new MvxAsyncCommand(OnQuestion);
            ShowAdv = new MvxAsyncCommand<int>(OnShowAdv);
            DialogService = dialogService;
            _authService = authService;
            _adbGeneral = adbGeneral;
        }

        public IMvxAsyncCommand Question { get; private set; }

        public IMvxAsyncCommand<int> ShowAdv { get; private set; }
        
        public override void ViewCreated()
        {
            base.ViewCreated();
            CheckIfWheelAvailable();
            // Removing before adding keeps a single subscription if ViewCreated runs more than
            // once.
            _adbGeneral.RewardFinished -= OnRewardAdvFinished;
            _adbGeneral.RewardFinished += OnRewardAdvFinished;
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            HintCount = _authService.GetHelpCount();
        }
        
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // The timer is unhooked before disposal so no tick reaches this view model after the
            // view is gone.
            DialogService?.Dispose();
            if (timer != null)
            {
                timer.TimeElapsed -= SetTimer;
                timer?.Dispose();
            }
            _adbGeneral.RewardFinished -= OnRewardAdvFinished;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Set only while a rewarded ad is being shown, so this runs when the page reappears
            // during that ad.
            if (_waitAdv)
            {
                _adbGeneral?.CloseRewarderCalbbacks();
                _waitAdv = false;
            }
        }

        public bool Disable
        {
            get => _disable;
            set => SetProperty(ref _disable, value);
        }

        private int TimerValue
        {
            get => _timerValue;
            set
            {
                _timerValue = value;
                RaisePropertyChanged(() => TimerString);
            }
        }

        /// <summary>
        /// The remaining seconds are formatted as minutes and seconds, so 200 becomes 03:20 after
        /// the waiting text.
        /// </summary>
        public string TimerString => "Извините, но придется немного подождать\n" + new TimeSpan(0, 0, _timerValue).ToString("mm\\:ss");

        public int HintCount
        {
            get => _hintCount;
            set => SetProperty(ref _hintCount, value);
        }

        public short WheelsCount { get; set; }
        public short RewardCount{ get; set; }
        
        /// <summary>
        /// Runs on a background task so the event source is not blocked. It waits for the page,
        /// pays out the parked amount and then clears it so the same prize cannot be paid twice.
        /// </summary>
        private void OnRewardAdvFinished()
        {
            Task.Run(async ()=>
            {
                await WaitWhenPageWillBeReady();
                await RewardAdv(RewardCount);
                RewardCount = 0;
            });
        }

        public void SetWheelIsNotAvailable()
        {
            // The pause start is stamped only on the calls that land on a multiple of the sequence
            // length. The re-check then counts down from this moment.
            var itemsCount = Settings.GetShowedLuckWheelItems();
            if (itemsCount != null && itemsCount.Any() && itemsCount.Count % longTimerSequence == 0)
            {
                Disable = true;
                Settings.LuckWheelShowedTime = DateTime.Now;
                CheckIfWheelAvailable();
            }
        }

        public async Task CheckIfWheelAvailable()
        {
            var itemsCount = Settings.GetShowedLuckWheelItems();
            if (itemsCount != null && itemsCount.Any() && itemsCount.Count % longTimerSequence == 0)
            {
                double timerValue = Settings.TimeForLuckWheelPauseSecond;
                var date = Settings.LuckWheelShowedTime;
                var diffInSeconds = (DateTime.Now - date).TotalSeconds;
                // With a 300 second pause started 100 seconds ago, the wheel stays locked and the
                // timer starts at 200. A zero or negative difference, or one that has passed the
                // pause, unlocks the wheel.
                if (diffInSeconds > 0 && diffInSeconds < timerValue)
                {
                    TimerValue = (int)(timerValue - (int)diffInSeconds);
                    Disable = true;
                    timer = new Timer((int)(timerValue - (int)diffInSeconds));
                    timer.TimeElapsed -= SetTimer;
                    timer.TimeElapsed += SetTimer;
                    await timer.StartAsync();
                    return;
                }
            }
            Disable = false;
        }

        /// <summary>
        /// Prizes of up to 5 use an interstitial ad and are paid right here unless the ad was
        /// cancelled. Larger prizes use a rewarded ad whose payout waits for RewardFinished.
        /// </summary>
        public async Task OnShowAdv(int count)
        {
            await Task.Delay(500);
            // Clears any leftover amount so an earlier prize cannot be paid by a later
            // RewardFinished event.
            RewardCount = 0;
            if (count <= 5)
            {
                if (await _adbGeneral?.CheckOpenIntertial())
                {
                    var adsResult = await _adbGeneral?.ShowInterstial();
                    SetWheelIsNotAvailable();
                    if (adsResult != AdvRewarderResult.Canceled)
                    {
                        await RewardAdv(count);
                    }
                }
                else
                {
                    if (connectivityService.IsConnected)
                    {
                        _adbGeneral?.AdvNotAvailable(false);
                        HintCount = _authService.GetHelpCount();
                    }
                }
            }
            else
            {
                if (await _adbGeneral?.CheckOpenReward())
                {
                    // Parked here for OnRewardAdvFinished, because ShowRewarded does not pay the
                    // prize itself.
                    RewardCount = (short)count;
                    _waitAdv = true;
                    await _adbGeneral.ShowRewarded();
                    SetWheelIsNotAvailable();
                    _waitAdv = false;
                    return;
                }
                // The ad-unavailable notice is shown only when online, and the hint count is
                // refreshed from the auth service.
                if (connectivityService.IsConnected)
                {
                    _adbGeneral.AdvNotAvailable(true);
                    HintCount = _authService?.GetHelpCount() ?? HintCount;
                }
            }
        }

        private async Task RewardAdv(int count)
        {
            try
            {
                // 0 means nothing to pay, and -1 means an ad-free day. Any other value is added as
                // hints both in storage and in the bound HintCount.
                if (count == 0)
                {
                    return;
                }
                if (count == -1)
                {
                    // The ad-free day is refused while the device time is not automatic; the user
                    // is asked to set the date and time instead.
                    if (!_adbGeneral.IsTimeAutomatic())
                    {
                        DialogService?.DisplayConfirmDialog("", "Установите правильные дату и время на своем устройстве для отключения рекламы", "OK");
                        return;
                    }
                    await WaitWhenPageWillBeReady();
                    CurrentApplicationSetting.BuyOneDayFreeAdv();
                    HideBanner?.Invoke();
                    await DialogService.ShowErrorText("Ваш выигрыш - отсутствие рекламы (баннеры и межстраничная) сроком на 24 часа");
                    return;
                }
                _authService.AddHelpCount(count);
                HintCount += count;
                await WaitWhenPageWillBeReady();
                await Task.Delay(200);
                await DialogService.ShowErrorText($"Начислено выигранных вами подсказок – {count} шт.");
            }
            catch (Exception e) 
            {
                // Errors are reported with a marker appended to the message and are not rethrown,
                // so the caller's task still completes.
                Crashes.TrackError(new Exception(e.Message + "REWARDADV!"));
            }
        }

        private async Task OnQuestion()
        {
            await this.Navigate<DashboardTypicalDialogViewModel, DashboardDialogModel>(new DashboardDialogModel { Text = StringConstants.LuckyWheelDescription });
        }

        /// <summary>
        /// Blocks a spin while the cooldown is active or the device is offline. The offline message
        /// is started but not awaited.
        /// </summary>
        public bool CheckBeforeStartRotate()
        {
            if (Disable)
            {
                return false;
            }
            if (!connectivityService.IsConnected)
            {
                DialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету");
                return false;
            }

            return true;
        }

        private void SetTimer(object obj, int t)
        {
            TimerValue = t;
            // The final tick unlocks the wheel and releases the timer, so the next cooldown
            // creates a new one.
            if (t == 0)
            {
                Disable = false;
                timer.TimeElapsed -= SetTimer;
                timer?.Dispose();
                timer = null;
            }
        }
    }
}
