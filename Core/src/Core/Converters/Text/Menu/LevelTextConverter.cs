/*
 * Formats a level caption. For 0 it gives the label with a bare number sign; any other value,
 * negatives included, is appended, so 3 gives the label followed by 3.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Core.Converters.Text.Menu
{
    public class LevelTextConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == 0)
            {
                return "Уровень №";
            }
            return "Уровень " + value;
        }
    }
}
