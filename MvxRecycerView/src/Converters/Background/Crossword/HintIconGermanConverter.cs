/*
 * Picks one of four hint drawables: with a true parameter, the value chooses between the vip and
 * non-vip icons; otherwise, it chooses between solution visible and unvisible.
 */
using System;
using System.Globalization;
using Android.Runtime;
using MvvmCross.Converters;
using MvxRecycerView.Constants;
using Core.Helpers;
using Core.Enums;
using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Background.Crossword
{
    [Preserve(AllMembers = true)]
    public class HintIconGermanConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-null parameter is unboxed as bool, so any other type throws.
            if ((parameter != null && ((bool)parameter)) && value)
                return R.Drawable.crossword_vip_icon;
            if (parameter != null && ((bool)parameter))
                return R.Drawable.crossword_non_vip_icon;

            return value ? R.Drawable.crossword_solution_visible : R.Drawable.crossword_solution_unvisible;
        }
    }
}
