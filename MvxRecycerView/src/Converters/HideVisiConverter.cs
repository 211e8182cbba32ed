/*
 * Inverts a bool into an MvxVisibility: false gives Visible and true gives Hidden. The value is
 * unboxed directly, so a null or non-bool value throws.
 */
using System;
using System.Globalization;
using Android.Runtime;
using Java.Lang;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Plugin.Visibility;
using MvvmCross.UI;

namespace MvxRecycerView.Converters
{
    [Preserve(AllMembers = true)]
    public class HideVisiConverter : MvxVisibilityValueConverter
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
        {
            return !(bool) value ? MvxVisibility.Visible : MvxVisibility.Hidden;
        }
    }
}
