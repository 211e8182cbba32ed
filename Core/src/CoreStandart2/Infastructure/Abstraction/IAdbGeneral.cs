/*
 * Contract for an ad service with lifecycle hooks, rewarded and interstitial display that returns
 * an AdvRewarderResult asynchronously, availability checks and a settable RewardFinished callback.
 */
using System;
using System.Threading.Tasks;
using CoreStandart2.Models.Enums;

namespace CoreStandart2.Infastructure.Abstraction
{
    public interface IAdbGeneral
    {
        void Init();

        void ReloadVideo();

        void CloseRewarderCalbbacks();

        void OnResume();

        void OnPause();

        void OnDestroy();

        /// <summary>
        /// Every optional flag has a default, so callers may pass none of them.
        /// </summary>
        Task<AdvRewarderResult> ShowRewarded(bool checkOnAdbBlocker = true, bool ignoreTimer = false, bool addHintForWatching = true, bool addLessHint = false);

        Task<bool> CheckOpenReward(bool ignoreTimer = false);

        Task<AdvRewarderResult> ShowInterstial(bool addReward = true);

        Task<bool> CheckOpenIntertial();

        void AdvNotAvailable(bool reward);

        Action RewardFinished { get; set; }

        bool IsTimeAutomatic();
    }
}
