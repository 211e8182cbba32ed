/*
 * Mirrors SettingEnabledVoiceConverter: any SoundStatus other than Enable gives
 * background_lang_enable, and Enable gives background_lang_disable, so this one returns the enable
 * drawable exactly when the other does not.
 */
using System;
using System.Globalization;
using Android.Runtime;
using MvvmCross.Converters;
using MvxRecycerView.Constants;
using Core.Helpers;
using Core.Enums;

using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Background.SettingSound
{
    [Core.Preserve(AllMembers = true)]

    public class SettingDisabledVoiceConverter : MvxValueConverter<SoundStatus, int>
    {
        protected override int Convert(SoundStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            var disabled = value != SoundStatus.Enable;
            return disabled? R.Drawable.background_lang_enable : R.Drawable.background_lang_disable;
        }
    }
}
