/*
 * Maps the bound bool to the next button image: true gives next_ltr and false gives
 * next_inactive_rtl.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Crossword
{
    public class NextButtonConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? R.Drawable.next_ltr : R.Drawable.next_inactive_rtl;
        }
    }
}
