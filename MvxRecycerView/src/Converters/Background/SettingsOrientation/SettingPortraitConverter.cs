/*
 * Returns background_lang_enable only when the orientation is Portrait, and
 * background_lang_disable otherwise; with the two landscape converters, at most one of the three
 * returns the enable drawable for any value.
 */
using System;
using System.Globalization;
using Android.Runtime;
using MvxRecycerView.Constants;
using Core.Helpers;
using Core.Enums;
using MvvmCross.Converters;

using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Background.SettingsOrientation
{
    [Preserve(AllMembers = true)]
    public class SettingPortraitConverter : MvxValueConverter<OrientationProgram, int>
    {
        protected override int Convert(OrientationProgram value, Type targetType, object parameter, CultureInfo culture)
        {
            var enabled = value == OrientationProgram.Portrait;
            return enabled? R.Drawable.background_lang_enable : R.Drawable.background_lang_disable;
        }
    }
}
