/*
 * Manages one adaptive AdMob banner: it resolves the dialog and connectivity services, builds the
 * AdView inside a given LinearLayout, and decides on each show request whether the banner stays
 * visible. InitBanner(LinearLayout) builds or reuses the view and then goes through ShowBanner,
 * which checks the free-period and ad-disable settings before InitBanner(AdView) builds the
 * request and loads an ad. The view, its container and the request live in fields shared by all
 * these methods and by the lifecycle calls. Init must run before InitBanner(LinearLayout), which
 * reads the connectivity service.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.OS;
using Android.Provider;
using Android.Util;
using Android.Views;
using Android.Widget;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using MvvmCross;
using MvvmCross.ViewModels;
using MvxRecycerView.Fragments;
using Org.Quanelio.Ararat.View;
using Plugin.CurrentActivity;
using static Android.Resource;
using Object = Java.Lang.Object;
using String = System.String;

namespace MvxRecycerView.Infrastructure.Implementation
{
    [Core.PreserveAttribute(AllMembers = true)]
    public class AdbForBannerAdmob : Object, Interfaces.IAdbForBanner
    {
        /// <summary>
        /// Ad unit id given to each AdView built by CreateBanner.
        /// </summary>
        private const string _bannerKey = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        /// <summary>
        /// Height of the last adaptive size computed by getAdSize, static so other code can read it
        /// without a reference to this service.
        /// </summary>
        public static int BannerHeight;

        private IDialogService _dialogService;
        private IConnectivityService _connectivityService;
        private AdView _bannerView;
        /// <summary>
        /// Null means no ad has been requested for the current view; InitBanner(AdView) builds and
        /// loads a request only while this is null, so clearing it forces the next load.
        /// </summary>
        private AdRequest _adRequest;
        private LinearLayout _container;

        public void Init()
        {
            _dialogService = MvvmCross.Mvx.IoCProvider.Resolve<IDialogService>();
            _connectivityService = MvvmCross.Mvx.IoCProvider.Resolve<IConnectivityService>();
        }

        /// <summary>
        /// Keeps an existing banner rather than adopting the given view, so repeated show calls
        /// reuse one view and load an ad once per request.
        /// </summary>
        public void InitBanner(AdView view)
        {
            if (_bannerView == null)
            {
                _bannerView = view;
            }

            if (_adRequest == null)
            {
                _adRequest = new AdRequest.Builder()
                    .Build();
                _bannerView?.LoadAd(_adRequest);
            }
            
            _bannerView.Visibility = ViewStates.Visible;
        }

        private BannerListener testListener = new BannerListener();

        /// <summary>
        /// A null layout keeps the previous container and banner, and ShowBanner below then
        /// reads the context of that container.
        /// </summary>
        public void InitBanner(LinearLayout layout = null, bool forceUpdate = false)
        {
            if (layout != null)
                _container = layout;

            if (layout != null)
                _bannerView = CreateBanner(layout,forceUpdate);

            // Dropping the request makes the InitBanner(AdView) call reached through ShowBanner
            // load a fresh ad into the banner.
            if(forceUpdate)
                _adRequest = null;

            if (_connectivityService.IsConnected)
            {
                ShowBanner(_bannerView, _container?.Context ?? _topActivity);
            }
            else
            {
                HideBanner();
            }
        }


        public bool ShowBanner(AdView mAdView, Context context)
        {
            if (_bannerView == null) return false;

            try
            {
                // While the ad-free period runs, the banner is hidden only if the device clock is
                // set automatically; otherwise a dialog is shown and the checks below continue, so
                // the ad can still appear.
                if (CurrentApplicationSetting.CheckIfAdvStillFree())
                {
                    if (!IsTimeAutomatic(context))
                    {
                        _dialogService?.DisplayConfirmDialog("", $"Установите правильные дату и время на своем устройстве для отключения рекламы", "OK", "", false, true, true);
                    }
                    else
                    {
                        _bannerView.Visibility = ViewStates.Gone;
                        return false;
                    }
                }


                // Either setting hides the banner whatever the free period says.
                if (Core.Helpers.Settings.DisableAdv || Core.Helpers.Settings.DisableAdvEndlessHints)
                {
                    _bannerView.Visibility = ViewStates.Gone;
                    return false;
                }

                InitBanner(mAdView);
                _bannerView.Visibility = ViewStates.Visible;
            }
            catch (System.Exception e)
            {
                // Any failure is reported to App Center crash tracking with a fixed property and
                // counts as not shown.
                var properties = new System.Collections.Generic.Dictionary<string, string>();
                properties.Add("ShowBanner", $"Something wrong with show banner");
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e, properties);
                return false;
            }

            return true;
        }

        public void OnResume()
        {
            _bannerView?.Resume();
        }
        public void OnPause()
        {
            _bannerView?.Pause();
        }
        public void OnDestroy()
        {
            _bannerView?.Destroy();
            // Clearing both fields lets the next InitBanner(AdView) adopt a new view and load a
            // new request.
            _bannerView = null;
            _adRequest = null;
        }

        public void HideBanner()
        {
            if (_bannerView != null)
            {
                _bannerView.Visibility = ViewStates.Gone;
            }
        }

        private bool IsTimeAutomatic(Context context)
        {
            try
            {
                // From API 17 the auto-time setting lives in Settings.Global, before that in
                // Settings.System; a missing value defaults to 0, and any read failure also
                // returns false, which makes ShowBanner show its dialog.
                if ((int)Build.VERSION.SdkInt >= 17)
                {
                    return Settings.Global.GetInt(context.ContentResolver, Settings.Global.AutoTime, 0) == 1;
                }
                return Settings.System.GetInt(context.ContentResolver, Settings.System.AutoTime, 0) == 1;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }


        private AdView CreateBanner(LinearLayout layout, bool forceUpdate)
        {
            // A forced update detaches and destroys the old banner so a new one is built below;
            // errors while tearing it down are ignored.
            if (forceUpdate && _bannerView != null)
            {
                try
                {
                    if(layout != null)
                        layout.RemoveView(_bannerView);
                    _bannerView.Destroy();
                    _bannerView.AdListener = null;
                    _bannerView = null;
                }
                catch (System.Exception e)
                {
                   
                }
            }
                if (_bannerView == null)
                {
                    // A new banner goes first in the layout; an existing banner without forced
                    // update is returned as is, without adding it again.
                    _bannerView = new AdView(_topActivity) { AdSize = getAdSize(), AdListener = testListener, AdUnitId = _bannerKey };
                    layout.AddView(_bannerView, 0);
                }
                return _bannerView;
        }

        private AdSize getAdSize()
        {
            // Determine the screen width to use for the ad width.
            Display display = _topActivity.WindowManager.DefaultDisplay;
            DisplayMetrics outMetrics = new DisplayMetrics();
            display.GetMetrics(outMetrics);

            float widthPixels = outMetrics.WidthPixels;
            float density = outMetrics.Density;

            // Width in dp: 1080 pixels at density 2.625 gives 411, the unit the adaptive banner
            // size expects.
            int adWidth = (int)(widthPixels / density);

            // Get adaptive ad size and return for setting on the ad view.
            AdSize adSize = AdSize.GetCurrentOrientationAnchoredAdaptiveBannerAdSize(_topActivity, adWidth);
            BannerHeight = adSize.Height;
            return adSize;
        }

        public bool ShowBanner(Context context)
        {
            if (_bannerView != null)
            {
                ShowBanner(_bannerView, context);
            }
            
            // Returns false in every case, whatever the inner ShowBanner call reported.
            return false;
        }

        private Activity _topActivity => CrossCurrentActivity.Current.Activity;

        public void OnResume(Activity activity)
        {
            OnResume();
        }
    }

    internal class BannerListener : AdListener
    {
        public override void OnAdLoaded()
        {
            // Blocks crossword resizing while the loaded banner changes the layout, unless an
            // orientation change is in progress; after one second a background task sets the flag
            // back to false in either case.
            if (!CrosswordMainView.OnOrintationChangingInProgress)
                CrosswordView.DisableSizeChange = true;
            base.OnAdLoaded();

            var x = Task.Run(async () =>
            {
                await Task.Delay(1000);
                CrosswordView.DisableSizeChange = false;
            });
        }
    }
}
