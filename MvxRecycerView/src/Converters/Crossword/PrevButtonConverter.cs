/*
 * Maps the bound bool to the previous button image: true gives prev_inactive_ltr and false gives
 * prev_rtl.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Crossword
{
    public class PrevButtonConverter: MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? R.Drawable.prev_inactive_ltr : R.Drawable.prev_rtl;
        }
    }
}
