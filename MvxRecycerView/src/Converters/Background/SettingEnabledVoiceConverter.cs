/*
 * Returns background_lang_enable only when the bound SoundStatus is Enable, and
 * background_lang_disable for any other status; SettingDisabledVoiceConverter returns the
 * opposite, so of the two exactly one gives the enable background.
 */
using System;
using System.Globalization;
using Android.Runtime;
using MvvmCross.Converters;
using MvxRecycerView.Constants;
using Core.Helpers;
using Core.Enums;

using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Background
{
    [Core.Preserve(AllMembers = true)]
    public class SettingEnabledVoiceConverter : MvxValueConverter<SoundStatus, int> 
    {
        protected override int Convert(SoundStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            var enabled = value == SoundStatus.Enable;
            return enabled?R.Drawable.background_lang_enable:R.Drawable.background_lang_disable;
        }
    }
}
