// Stand-in for the phone's ads (MvxRecycerView's AdbGeneralAdmob, IAdbGeneral): there is no ad network, so no ad is ever loaded or shown.
using System;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Helpers;
using Core.Infastructure.Abstraction;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.Enums;
using MvvmCross;

namespace CrosswordHost.Platform
{
    /// <summary>
    /// Answers as AdbGeneralAdmob does when nothing is loaded: nothing can be opened, every show
    /// ends with None and RewardFinished is never raised.
    /// </summary>
    public class AdbGeneral : IAdbGeneral
    {
        private const int _countHintAdvUnavailableIntersterial = 1;
        private const int _countHintAdvUnavailableReward = 2;

        public Action RewardFinished { get; set; }

        public void Init()
        {
        }

        public void ReloadVideo()
        {
        }

        public void CloseRewarderCalbbacks()
        {
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void OnDestroy()
        {
        }

        public Task<AdvRewarderResult> ShowRewarded(bool checkOnAdbBlocker = true, bool ignoreTimer = false, bool addHintForWatching = true, bool addLessHint = false)
            => Task.FromResult(AdvRewarderResult.None);

        public Task<bool> CheckOpenReward(bool ignoreTimer = false) => Task.FromResult(false);

        public Task<AdvRewarderResult> ShowInterstial(bool addReward = true) => Task.FromResult(AdvRewarderResult.None);

        public Task<bool> CheckOpenIntertial() => Task.FromResult(false);

        /// <summary>
        /// As on the phone: the app's compensation for a missing ad (2 hints for a rewarded
        /// request, 1 for an interstitial), its notice, and the ad timer stamped.
        /// </summary>
        public void AdvNotAvailable(bool reward)
        {
            var countHint = reward ? _countHintAdvUnavailableReward : _countHintAdvUnavailableIntersterial;
            Mvx.IoCProvider.Resolve<IAuthService>().AddHelpCount(countHint);

            var hintText = countHint == 1 ? $"Извините, но у рекламодателей сейчас нет для вас подходящей рекламы - попробуйте позже еще раз{Environment.NewLine}{Environment.NewLine}А пока в виде компенсации вам начисляется {countHint} подсказка" : $"Извините, но у рекламодателей сейчас нет для вас подходящей рекламы - попробуйте позже еще раз{Environment.NewLine}{Environment.NewLine}А пока в виде компенсации вам начисляется {countHint} подсказки";
            Mvx.IoCProvider.Resolve<IDialogService>().ShowErrorText(hintText, true, true);

            Settings.AdbTime = DateTime.Now;
        }

        // There is no device setting to read; like the phone's failed read, not automatic.
        public bool IsTimeAutomatic() => false;
    }
}
