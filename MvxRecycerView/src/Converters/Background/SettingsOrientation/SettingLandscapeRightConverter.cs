/*
 * Returns background_lang_enable only when the orientation is LandscapeRight, and
 * background_lang_disable otherwise; with the Portrait and LandscapeLeft converters, at most one
 * of the three returns the enable drawable for any value.
 */
using System;
using System.Globalization;
using Android.Runtime;
using MvvmCross.Converters;
using MvxRecycerView.Constants;
using Core.Helpers;
using Core.Enums;
using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Background.SettingsOrientation
{
    [Preserve(AllMembers = true)]
    public class SettingLandscapeRightConverter : MvxValueConverter<OrientationProgram, int>
    {
        protected override int Convert(OrientationProgram value, Type targetType, object parameter, CultureInfo culture)
        {
            var enabled = value == OrientationProgram.LandscapeRight;
            return enabled ? R.Drawable.background_lang_enable : R.Drawable.background_lang_disable;
        }
    }
}
