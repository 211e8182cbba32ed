/*
 * Appends a percent sign to the integer, so 75 shows as 75%. Values are not clamped to the range 0
 * to 100.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Core.Converters.Text.Menu
{
    public class MenuPercentTextConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Format("{0}%", value);
        }
    }
}
