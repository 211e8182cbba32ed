// Stand-in of the Play-services ads library (Android.Gms.Ads, pre-v20 API), for compiling only.
// No ad is ever available: nothing loads, IsLoaded stays false, Show shows nothing and no
// listener is ever called, so no reward is ever granted.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Gms.Ads.Initialization;
using Android.Gms.Ads.Reward;

namespace Android.Gms.Ads
{
	[Register ("com/google/android/gms/ads/MobileAds", DoNotGenerateAcw = true)]
	public partial class MobileAds : Java.Lang.Object
	{
		// The SDK is never started, so the listener is never told it completed.
		public static void Initialize (Context context, IOnInitializationCompleteListener listener) { }

		public static IRewardedVideoAd GetRewardedVideoAdInstance (Context context) => new RewardedVideoAd ();

		// A rewarded video that never loads.
		sealed class RewardedVideoAd : Java.Lang.Object, IRewardedVideoAd
		{
			public IRewardedVideoAdListener RewardedVideoAdListener { get; set; }
			public bool IsLoaded => false;
			public ResponseInfo ResponseInfo => null;

			public void LoadAd (string adUnitId, AdRequest request) { }
			public void Show () { }
			public void Resume (Context context) { }
			public void Pause (Context context) { }
			public void Destroy (Context context) { }
		}
	}

	[Register ("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
	public partial class AdRequest : Java.Lang.Object
	{
		AdRequest ()
		{
		}

		[Register ("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			public Builder ()
			{
			}

			public virtual AdRequest Build () => new AdRequest ();
		}
	}

	[Register ("com/google/android/gms/ads/ResponseInfo", DoNotGenerateAcw = true)]
	public sealed partial class ResponseInfo : Java.Lang.Object
	{
		ResponseInfo ()
		{
		}

		public string MediationAdapterClassName => null;
	}

	// The callbacks of an ad; the stand-in never calls them.
	[Register ("com/google/android/gms/ads/AdListener", DoNotGenerateAcw = true)]
	public abstract partial class AdListener : Java.Lang.Object
	{
		protected AdListener ()
		{
		}

		public virtual void OnAdClosed () { }
		public virtual void OnAdLoaded () { }
		public virtual void OnAdOpened () { }
	}

	[Register ("com/google/android/gms/ads/InterstitialAd", DoNotGenerateAcw = true)]
	public sealed partial class InterstitialAd : Java.Lang.Object
	{
		public InterstitialAd (Context context)
		{
		}

		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }
		public bool IsLoaded => false;

		public void LoadAd (AdRequest adRequest) { }
		public void Show () { }
	}

	[Register ("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
	public sealed partial class AdSize : Java.Lang.Object
	{
		AdSize ()
		{
		}

		// Its height is not known without the SDK.
		public int Height => 0;

		/// <summary>
		/// The width is dropped: the size returned has a Height of 0, where the SDK works out both
		/// width and height from the device.
		/// </summary>
		public static AdSize GetCurrentOrientationAnchoredAdaptiveBannerAdSize (Context context, int width) => new AdSize ();
	}

	[Register ("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
	public sealed partial class AdView : ViewGroup
	{
		public AdView (Context context) : base (context) { }

		/// <summary>
		/// These setters only store the value; the real AdView throws IllegalStateException when
		/// the ad size or ad unit id is set a second time.
		/// </summary>
		public AdSize AdSize { get; set; }
		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }

		public void LoadAd (AdRequest adRequest) { }
		public void Pause () { }
		public void Resume () { }
		public void Destroy () { }
	}
}

namespace Android.Gms.Ads.Initialization
{
	[Register ("com/google/android/gms/ads/initialization/InitializationStatus", "", "Android.Gms.Ads.Initialization.IInitializationStatusInvoker")]
	public partial interface IInitializationStatus : IJavaObject
	{
	}

	[Register ("com/google/android/gms/ads/initialization/OnInitializationCompleteListener", "", "Android.Gms.Ads.Initialization.IOnInitializationCompleteListenerInvoker")]
	public partial interface IOnInitializationCompleteListener : IJavaObject
	{
		void OnInitializationComplete (IInitializationStatus initializationStatus);
	}
}

namespace Android.Gms.Ads.Reward
{
	[Register ("com/google/android/gms/ads/reward/RewardItem", "", "Android.Gms.Ads.Reward.IRewardItemInvoker")]
	public partial interface IRewardItem : IJavaObject
	{
	}

	[Register ("com/google/android/gms/ads/reward/RewardedVideoAd", "", "Android.Gms.Ads.Reward.IRewardedVideoAdInvoker")]
	public partial interface IRewardedVideoAd : IJavaObject
	{
		IRewardedVideoAdListener RewardedVideoAdListener { get; set; }
		bool IsLoaded { get; }
		ResponseInfo ResponseInfo { get; }
		void LoadAd (string adUnitId, AdRequest request);
		void Show ();
		void Resume (Context context);
		void Pause (Context context);
		void Destroy (Context context);
	}

	[Register ("com/google/android/gms/ads/reward/RewardedVideoAdListener", "", "Android.Gms.Ads.Reward.IRewardedVideoAdListenerInvoker")]
	public partial interface IRewardedVideoAdListener : IJavaObject
	{
		void OnRewarded (IRewardItem reward);
		void OnRewardedVideoAdClosed ();
		void OnRewardedVideoAdFailedToLoad (int errorCode);
		void OnRewardedVideoAdLeftApplication ();
		void OnRewardedVideoAdLoaded ();
		void OnRewardedVideoAdOpened ();
		void OnRewardedVideoCompleted ();
		void OnRewardedVideoStarted ();
	}
}

// The app imports these two namespaces and uses nothing from them; one type each holds the namespace.
namespace Android.Gms.Ads.Doubleclick
{
	[Register ("com/google/android/gms/ads/doubleclick/PublisherAdRequest", DoNotGenerateAcw = true)]
	public sealed partial class PublisherAdRequest : Java.Lang.Object
	{
		PublisherAdRequest ()
		{
		}
	}
}

namespace Android.Gms.Ads.Formats
{
	[Register ("com/google/android/gms/ads/formats/NativeAdOptions", DoNotGenerateAcw = true)]
	public sealed partial class NativeAdOptions : Java.Lang.Object
	{
		NativeAdOptions ()
		{
		}
	}
}
