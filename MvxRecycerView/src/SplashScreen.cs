/*
 * Launcher activity shown while MvvmCross starts. NoHistory keeps it off the back stack. The
 * attribute fixes portrait, but OnCreate then sets portrait or landscape from the stored
 * Orientation setting.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using Plugin.CurrentActivity;
using static Core.Infastructure.CurrentApplicationSetting;

namespace MvxRecycerView
{
    [Activity(Label = "КРОСС +", MainLauncher = true, Icon = "@mipmap/ic_launcher", Theme = "@style/Theme.Splash", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Density)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            // The base call runs first, and the requested orientation replaces the attribute's
            // portrait value.
            base.OnCreate(bundle);
			// Any OrientationProgram value other than Portrait gives landscape.
			if (Orientation == Core.Enums.OrientationProgram.Portrait)
				this.RequestedOrientation = ScreenOrientation.Portrait;
			else this.RequestedOrientation = ScreenOrientation.Landscape;
		}
    }
}
