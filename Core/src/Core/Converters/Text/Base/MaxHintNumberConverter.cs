/*
 * Shortens counts of 1000 or more to whole thousands with a k suffix, using integer division. For
 * example, 1999 shows as 1k and 12345 as 12k; smaller values print unchanged.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Core.Converters.Text.Base
{
    public class MaxHintNumberConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value >= 1000)
            {
                return value / 1000 + "k";
            }
            return value.ToString();
        }
    }
}
