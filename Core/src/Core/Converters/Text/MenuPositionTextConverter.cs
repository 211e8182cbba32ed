/*
 * Formats the position after a fixed crossword label and a run of spaces; 12 gives that label, the
 * spaces, then 12.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Core.Converters.Text
{
    public class MenuPositionTextConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Format("Кроссворд      {0}", value);
        }
    }
}
