/*
 * Reports whether the device's automatic time setting is on, reading the "auto_time" setting
 * inside Task.Run.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Provider;
using CoreStandart2.Infastructure.Abstraction;
using Plugin.CurrentActivity;

namespace MvxRecycerView.Infrastructure.Implementation
{
    public class TimeService : ITimeService
    {
        public async Task<bool> IsTimeAutomatic()
        {
            return await Task.Run(() =>
            {
                try
                {
                    // Android 4.2 (JellyBeanMr1) and later read Settings.Global, while older
                    // versions read Settings.System. A missing value defaults to 0, giving false.
                    // Any exception, such as there being no current activity, also returns false.
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1)
                        return Settings.Global.GetInt(CrossCurrentActivity.Current.Activity.ContentResolver, "auto_time", 0) == 1;
                    return Settings.System.GetInt(CrossCurrentActivity.Current.Activity.ContentResolver, "auto_time", 0) == 1;
                }
                catch (Exception)
                {
                    return false;
                }
            });
        }
    }
}
