/*
 * Formats a whole number of seconds as minutes and seconds, so 125 gives 02:05; hours are dropped,
 * so 3725 also gives 02:05.
 */
using System;
using System.Globalization;
using Android.Runtime;
using Java.Lang;
using MvvmCross.Converters;

namespace MvxRecycerView.Converters.Crossword
{
    [Core.Preserve(AllMembers = true)]
    public class IntToTimeValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            var TimeSpan = new TimeSpan(0, 0, value);
            return TimeSpan.ToString("mm\\:ss");

        }
    }
}
