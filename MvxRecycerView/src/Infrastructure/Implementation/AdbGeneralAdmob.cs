/*
 * Shows rewarded video and interstitial ads through the Google Mobile Ads SDK and turns how each
 * showing ends into an awaited AdvRewarderResult. Init starts loading both ad kinds for the
 * current activity and resolves the connectivity, auth and dialog services that the show and
 * compensation paths use, so it must run first. Each show method stores a TaskCompletionSource,
 * asks the SDK to show on the UI thread and returns that source's task. SDK callbacks complete it
 * with ClosePage, reload the next ad and credit help hints. A 2.5-second check closes a flow whose
 * ad never reported opening.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Doubleclick;
using Android.Gms.Ads.Formats;
using Android.Gms.Ads.Initialization;
using Android.Gms.Ads.Reward;
using Android.OS;
using Android.Widget;
using Core.API.Interfaces;
using Core.Constants;
using Core.Helpers;
using Core;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.Enums;
using Java.Net;
using MvvmCross;
using Plugin.CurrentActivity;

namespace MvxRecycerView.Infrastructure.Implementation
{
    [Preserve(AllMembers =true)]
    public class AdbGeneralAdmob : Java.Lang.Object, IAdbGeneral, IRewardedVideoAdListener, IOnInitializationCompleteListener
    {
        /// <summary>
        /// Ad unit id passed to every rewarded LoadAd call.
        /// </summary>
        public const string RewardedKey = "YOUR_REWARDED_AD_UNIT_ID";
        public const string IntersterialKey = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        /// <summary>
        /// Hints credited by AdvNotAvailable: 1 when an interstitial was wanted, 2 when a rewarded
        /// ad was wanted.
        /// </summary>
        private const int _countHintAdvUnavailableIntersterial = 1;
        private const int _countHintAdvUnavailableReward = 2;

        IRewardedVideoAd _rewardedVideoAd;

        public InterstitialAd InterstitialAd;
        /// <summary>
        /// When true at interstitial close, the listener credits 5 hints and shows the compensation
        /// popup; ShowInterstial sets it from addReward and CheckIfInterstShowed clears it.
        /// </summary>
        public bool AddInter;
        /// <summary>
        /// Invoked when a reward is granted, and also when ads are disabled or currently free, so
        /// callers go on as if the ad had been watched.
        /// </summary>
        public System.Action RewardFinished { get; set; }

        #region Recklamas Lite

        /// <summary>
        /// Pending result of the current ShowRewarded call, completed with ClosePage on close or
        /// with Error when a newer call replaces it.
        /// </summary>
        TaskCompletionSource<AdvRewarderResult> _completionSourceRewarderVideo;
        public TaskCompletionSource<AdvRewarderResult> CompletionSourceInternalVideo;

        /// <summary>
        /// Read by OnRewarded: when this is false no hints are credited;
        /// _addLessHintForWatchingReward then picks 5 hints instead of 8.
        /// </summary>
        bool _addHintsForWatchingAdv = true;
        bool _addLessHintForWatchingReward;

        /// <summary>
        /// Text shown 500 ms after a rewarded ad closes; OnRewarded fills it, and an empty value
        /// means no popup.
        /// </summary>
        string _showRewardPopupMessage;
        /// <summary>
        /// Set only for timer-counted showings, so closing the ad stamps Settings.AdbTime.
        /// </summary>
        bool _changeAdvTime;
        /// <summary>
        /// True when the last loaded rewarded ad's mediation adapter class name contains "unity";
        /// only then does ShowRewarded start the 2.5-second check.
        /// </summary>
        bool _isLastRewarderUnity;
        /// <summary>
        /// Set by the opened and started callbacks; the 2.5-second checks read these flags to tell
        /// whether the ad really appeared.
        /// </summary>
        bool _unityRewardedShowed =false;
        public bool _unityInsterailShowed = false;

        private IAuthService _authService;
        private IDialogService _dialogService;
        private IConnectivityService _connectivityService;
        #endregion

        #region Init

        /// <summary>
        /// Loading starts before the services are resolved. ShowRewarded, AdvNotAvailable and the
        /// reward callbacks use those service fields.
        /// </summary>
        public void Init()
        {
            MobileAds.Initialize(_topActivity(), this);
            loadRewardedVideoAd(_topActivity());
            loadInterstitial(_topActivity());

            _connectivityService = Mvx.IoCProvider.Resolve<IConnectivityService>();
            _authService = Mvx.IoCProvider.Resolve<IAuthService>();
            _dialogService = Mvx.IoCProvider.Resolve<IDialogService>();
        }
        /// <summary>
        /// Creates a fresh ad object and starts loading for each kind that is not ready yet. It
        /// dereferences the ad fields, so Init must have run.
        /// </summary>
        public void ReloadVideo()
        {
            if (!_rewardedVideoAd.IsLoaded)
            {
                loadRewardedVideoAd(_topActivity());
            }
            if (!InterstitialAd.IsLoaded)
            {
                loadInterstitial(_topActivity());
            }

        }
        #endregion

        /// <summary>
        /// Compensates when no ad can be shown. It credits 1 or 2 hints, shows an error text
        /// stating the count, and stamps Settings.AdbTime as if an ad had run, so the ad timer
        /// restarts.
        /// </summary>
        public void AdvNotAvailable(bool reward)
        {
            var countHint = _countHintAdvUnavailableIntersterial;
            if (reward)
                countHint = _countHintAdvUnavailableReward;

            _authService.AddHelpCount(countHint);

            // The two texts differ only in the word form after the count: the first is used for
            // exactly 1, the second for 2.
            var hintText = countHint == 1 ? $"Извините, но у рекламодателей сейчас нет для вас подходящей рекламы - попробуйте позже еще раз{System.Environment.NewLine}{System.Environment.NewLine}А пока в виде компенсации вам начисляется {countHint} подсказка" : $"Извините, но у рекламодателей сейчас нет для вас подходящей рекламы - попробуйте позже еще раз{System.Environment.NewLine}{System.Environment.NewLine}А пока в виде компенсации вам начисляется {countHint} подсказки";
            _dialogService.ShowErrorText(hintText, true, true);

            Settings.AdbTime = DateTime.Now; //дата рекламы
        }

        /// <summary>
        /// Waits 500 ms, then shows the note about the 5 hints that AdListener.OnAdClosed has just
        /// credited.
        /// </summary>
        public async Task ShowInterstitialAdvPopup()
        {
            await Task.Delay(500);
            _dialogService?.DisplayConfirmDialog("", "В качестве компенсации за просмотр надоедливой рекламы вам начислено 5 подсказок.", "OK", "", false, true, true);
        }

        public void CloseRewarderCalbbacks()
        {
        }

        #region Reward
        /// <summary>
        /// The lifecycle calls are forwarded to the rewarded ad with whatever activity is current.
        /// </summary>
        public void OnResume()
        {
            _rewardedVideoAd?.Resume(_topActivity());
        }

        public void OnPause()
        {
            _rewardedVideoAd?.Pause(_topActivity());
        }

        public void OnDestroy()
        {
            _rewardedVideoAd?.Destroy(_topActivity());
        }

        /// <summary>
        /// Returns None at once when offline. With checkOnAdbBlocker, disabled ads also return None
        /// after invoking RewardFinished. A still-free period returns None too, but only if the
        /// device time is automatic; otherwise a warning is shown and the ad is still offered.
        /// Example: a free period with manual time shows the warning, then goes on to
        /// CheckOpenReward.
        /// </summary>
        public async Task<AdvRewarderResult> ShowRewarded(bool checkOnAdbBlocker = true, bool ignoreTimer = false, bool addHintForWatching = true, bool addLessHint = false)
        {
            _addLessHintForWatchingReward = addLessHint;

            if (!_connectivityService.IsConnected)
                return await Task.FromResult(AdvRewarderResult.None);   //нет подключения к инету

            if (checkOnAdbBlocker)
            {
                if (Settings.DisableAdv || Settings.DisableAdvEndlessHints)
                {
                    RewardFinished?.Invoke();
                    return await Task.FromResult(AdvRewarderResult.None);
                }

                var endTimeAdv = CurrentApplicationSetting.CheckIfAdvStillFree();
                if (endTimeAdv)     //если реклама бесплатна
                {
                    if (IsTimeAutomatic())
                    {
                        RewardFinished?.Invoke();
                        return await Task.FromResult(AdvRewarderResult.None);
                    }
                    else
                    {
                        _dialogService.DisplayConfirmDialog("", "Установите правильные дату и время на своем устройстве для отключения рекламы", "OK", "", false, true, true);
                    }
                }
            }


            // A caller still waiting on an earlier call receives Error, so its await ends before
            // the source is replaced.
            _completionSourceRewarderVideo?.TrySetResult(AdvRewarderResult.Error);
            _completionSourceRewarderVideo = null;

            _completionSourceRewarderVideo = new TaskCompletionSource<AdvRewarderResult>();

            _showRewardPopupMessage = "";
            // False here means the ad is not loaded or the timer forbids it; None is returned
            // without touching any counter.
            var adbOpened = await CheckOpenReward(ignoreTimer);
            if (adbOpened)
            {
                // Only timed showings count: AdvCount grows, and the close handler will record
                // AdbTime.
                if (!ignoreTimer)
                {
                    Settings.AdvCount++;
                    _changeAdvTime = true;
                }

                _addHintsForWatchingAdv = addHintForWatching;
                _unityRewardedShowed = false;
                // Show is not awaited; the result arrives through the SDK callbacks, which
                // complete the stored source.
                _topActivity()?.RunOnUiThread(() =>
                {
                    if (_rewardedVideoAd.IsLoaded)
                    {
                        _rewardedVideoAd?.Show();
                    }
                });
                // Not awaited, so this method goes straight on to wait for the source while the
                // check runs.
                if (_isLastRewarderUnity)
                {
                    CheckIfRewardedShowed();
                }

            }
            else
            {
                return await Task.FromResult(AdvRewarderResult.None);
            }

            return await _completionSourceRewarderVideo.Task;
        }

        /// <summary>
        /// After 2.5 s, if neither the opened nor the started callback fired and a call is still
        /// waiting, it runs the close handler on the UI thread. _changeAdvTime and the message are
        /// cleared first, so no time stamp and no popup follow.
        /// </summary>
        public async Task CheckIfRewardedShowed()
        {
            await Task.Delay(2500);
           if (!_unityRewardedShowed && _completionSourceRewarderVideo != null)
            {
                _changeAdvTime = false;
                _showRewardPopupMessage = "";
                _topActivity().RunOnUiThread(() =>
                {
                    OnRewardedVideoAdClosed();
                });
            }
        }


        /// <summary>
        /// Same check for interstitials: AddInter is cleared so no hints are credited, then the
        /// listener's OnAdClosed reloads the ad and completes the pending task with ClosePage.
        /// </summary>
        public async Task CheckIfInterstShowed()
        {
            await Task.Delay(2500);
            if (!_unityInsterailShowed && CompletionSourceInternalVideo != null)
            {
                AddInter = false;
                _topActivity().RunOnUiThread(() =>
                {
                    InterstitialAd.AdListener.OnAdClosed();
                });
            }
        }

        /// <summary>
        /// Ad state is read on the UI thread and handed back through a task. The result is true
        /// only when the ad is loaded and either ignoreTimer is set or Settings.CanShowAdv() allows
        /// it.
        /// </summary>
        public Task<bool> CheckOpenReward(bool ignoreTimer = false)
        {
            TaskCompletionSource<bool> _completionSource = new TaskCompletionSource<bool>();

            _topActivity()?.RunOnUiThread(() =>
            {
                if (_rewardedVideoAd == null)
                {
                    _completionSource.TrySetResult(false);
                    return;
                }
                _completionSource.TrySetResult(_rewardedVideoAd.IsLoaded && (ignoreTimer || Settings.CanShowAdv()));
            });
            return _completionSource.Task;
        }

        #endregion

        #region Interstial

        /// <summary>
        /// Unlike ShowRewarded, this tolerates a missing connectivity service. The disabled-ads
        /// check applies only when addReward is true, and any exception yields None.
        /// </summary>
        public async Task<AdvRewarderResult> ShowInterstial(bool addReward =true)
        {
            try
            {
                if (_connectivityService?.IsConnected ==false)
                    return await Task.FromResult(AdvRewarderResult.None);   //нет подключения к инету

                if (addReward)
                {
                    if (Settings.DisableAdv || Settings.DisableAdvEndlessHints)
                    {
                        return await Task.FromResult(AdvRewarderResult.None);
                    }
                }


                AddInter = addReward;
                // An earlier interstitial caller still waiting receives Error before its source is
                // dropped.
                CompletionSourceInternalVideo?.TrySetResult(AdvRewarderResult.Error);
                CompletionSourceInternalVideo = null;

                CompletionSourceInternalVideo = new TaskCompletionSource<AdvRewarderResult>();
                var res = await CheckOpenIntertial();
                if (res)
                {
                    _unityInsterailShowed = false;
                    _topActivity()?.RunOnUiThread(() =>
                    {
                        if (InterstitialAd?.IsLoaded ?? false)
                        {
                            InterstitialAd?.Show();
                        }
                    });
                    // Started on every showing and not awaited.
                    CheckIfInterstShowed();
                }
                else
                {
                    return await Task.FromResult(AdvRewarderResult.None);
                }

                // This task completes when AdListener.OnAdClosed runs, either from the SDK or from
                // CheckIfInterstShowed.
                return await CompletionSourceInternalVideo?.Task;
            }
            catch (Exception e)
            {
                return await Task.FromResult(AdvRewarderResult.None);
            }

        }

        /// <summary>
        /// Same UI-thread hop as CheckOpenReward, but only whether the ad is loaded counts; no
        /// timer applies.
        /// </summary>
        public Task<bool> CheckOpenIntertial()
        {
            TaskCompletionSource<bool> _completionSource = new TaskCompletionSource<bool>();
            _topActivity()?.RunOnUiThread(() =>
            {
                if (InterstitialAd == null)
                {
                    _completionSource.TrySetResult(false);
                    return;
                }
                _completionSource.TrySetResult(InterstitialAd.IsLoaded  );
            });


            return _completionSource.Task;
        }

        #endregion

        #region Is Time
        /// <summary>
        /// On API 17 and later the auto-time flag is read from the Global table, before that from
        /// the System table. A default of 0 means a missing setting reads as false, and any
        /// exception also gives false.
        /// </summary>
        public bool IsTimeAutomatic()
        {
            try
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1)
                {
                    return Android.Provider.Settings.Global.GetInt(_topActivity()?.ContentResolver, Android.Provider.Settings.Global.AutoTime, 0) == 1;
                }
                return Android.Provider.Settings.System.GetInt(_topActivity()?.ContentResolver, Android.Provider.Settings.System.AutoTime, 0) == 1;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region helper   

        #region Rewarded
        /// <summary>
        /// Completes the waiting ShowRewarded call with ClosePage whether or not a reward was
        /// granted.
        /// </summary>
        public void OnRewardedVideoAdClosed()
        {
            if (_changeAdvTime)
            {
                Settings.AdbTime = DateTime.Now;
            }
            _changeAdvTime = false;
            _completionSourceRewarderVideo?.TrySetResult(AdvRewarderResult.ClosePage);
            _completionSourceRewarderVideo = null;
            // The next ad starts loading right after each close, so a later ShowRewarded can find
            // one ready.
            loadNewRewardedVideoAd();
            if (!string.IsNullOrEmpty(_showRewardPopupMessage))
            {
                // The popup runs on a pool thread after 500 ms, and the message is cleared once
                // shown.
                Task.Run(async () =>
                {

                    await Task.Delay(500);
                    _dialogService.DisplayConfirmDialog("", _showRewardPopupMessage, "OK", "", false, true, true);
                    _showRewardPopupMessage = "";
                });
            }
        }

        /// <summary>
        /// Credits 5 hints when the less-hint option is set, otherwise 8, and queues the matching
        /// message. RewardFinished is invoked even when no hints are credited.
        /// </summary>
        public void OnRewarded(IRewardItem reward)
        {
            if (_addHintsForWatchingAdv)
            {
                if (_addLessHintForWatchingReward)
                {
                    _showRewardPopupMessage = StringConstants.AdbAppolige;
                    _authService?.AddHelpCount(5);
                }
                else
                {
                    _showRewardPopupMessage = StringConstants.AdbAppoligeMore;
                    _authService?.AddHelpCount(8);
                }
            }

            RewardFinished?.Invoke();
        }

        public void OnRewardedVideoAdFailedToLoad(int errorCode)
        {
        }

        public void OnRewardedVideoAdLeftApplication()
        {
        }

        public void OnRewardedVideoAdLoaded()
        {
            var id = _rewardedVideoAd.ResponseInfo.MediationAdapterClassName;
            _isLastRewarderUnity = id.Contains("unity");
        }

        /// <summary>
        /// Both this and OnRewardedVideoStarted mark the ad as shown, so either one is enough to
        /// stop the 2.5-second check.
        /// </summary>
        public void OnRewardedVideoAdOpened()
        {
            _unityRewardedShowed = true;
        }

        public void OnRewardedVideoStarted()
        {
            _unityRewardedShowed = true;
        }

        public void OnRewardedVideoCompleted()
        {
        }
        /// <summary>
        /// Takes the SDK's rewarded instance for this context, registers this object as its
        /// listener and starts loading.
        /// </summary>
        private void loadRewardedVideoAd(Context context)
        {
            _rewardedVideoAd = MobileAds.GetRewardedVideoAdInstance(context);
            _rewardedVideoAd.RewardedVideoAdListener = this;
            loadNewRewardedVideoAd();
        }
        private void loadNewRewardedVideoAd()
        {
            _rewardedVideoAd?.LoadAd(RewardedKey, new AdRequest.Builder().Build());

        }
        #endregion

        #region Interstial

        /// <summary>
        /// Each call builds a new interstitial bound to the given context, attaches the nested
        /// listener and starts loading.
        /// </summary>
        private void loadInterstitial(Context context)
        {
            InterstitialAd = new InterstitialAd(context);
            InterstitialAd.AdUnitId = IntersterialKey;
            InterstitialAd.AdListener = new AdListener(this);
            loadNewInterstitial();
        }
        private void loadNewInterstitial()
        {
            InterstitialAd.LoadAd(new AdRequest.Builder().Build());
        }

        #endregion


        public void OnInitializationComplete(IInitializationStatus initializationStatus)
        {
        }


        public void ShowToast(string text)
        {
            _topActivity().RunOnUiThread(() =>
            {
                Toast.MakeText(_topActivity(), text, ToastLength.Short).Show();
            });
        }

        /// <summary>
        /// The activity currently tracked by CrossCurrentActivity; the ?. calls above skip their
        /// work when it is null.
        /// </summary>
        private Android.App.Activity _topActivity()
        {
            return CrossCurrentActivity.Current.Activity;
        }

        #endregion

       
        [Preserve(AllMembers = true)]
        private class AdListener : global::Android.Gms.Ads.AdListener
        {
            AdbGeneralAdmob that;

            public AdListener(AdbGeneralAdmob t)
            {
                that = t;
            }

            public override void OnAdClosed()
            {
                base.OnAdClosed();
                try
                {
                    // The next interstitial is requested before the waiting caller is released and
                    // the optional hints are credited.
                    that?.InterstitialAd?.LoadAd(new AdRequest.Builder().Build());
                    that?.CompletionSourceInternalVideo?.TrySetResult(AdvRewarderResult.ClosePage);
                    if (that!=null)
                    {
                        that.CompletionSourceInternalVideo = null;
                    }
                    if (that != null && that.AddInter)
                    {
                        that?._authService?.AddHelpCount(5);
                        that?.ShowInterstitialAdvPopup();
                    }
                }
                catch (Exception e)
                {
                }
            }
            /// <summary>
            /// Marks the interstitial as shown so CheckIfInterstShowed leaves the flow alone.
            /// </summary>
            public override void OnAdOpened()
            {
                base.OnAdOpened();
                that._unityInsterailShowed = true;
            }
        }
    }
}
