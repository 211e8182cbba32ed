/*
 * Contracts for a banner service and for a callback. The banner service covers setup, showing and
 * hiding, plus activity resume, pause and destroy hooks. The callback reports an interstitial
 * result as a boolean status.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using MvvmCross.Converters;
using MvvmCross.UI;

namespace MvxRecycerView.Infrastructure.Interfaces
{
    [Core.Preserve(AllMembers = true)]
    public interface IAdbForBanner
    {
        void Init();
        /// <summary>
        /// Both arguments are optional: view defaults to null and forceUpdate to false.
        /// </summary>
        void InitBanner(LinearLayout view = null, bool forceUpdate = false);
        bool ShowBanner(Context context);
        void OnResume(Activity activity);
        void OnPause();
        void OnDestroy();
        void HideBanner();
    }
    [Core.Preserve(AllMembers = true)]
    public interface IInterstitialCallback
    {
        void AdbResultStatus(bool status);
    }
}
