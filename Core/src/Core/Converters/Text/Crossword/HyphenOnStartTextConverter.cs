/*
 * Prefixes the bound string with a space, a hyphen and a space. A null value yields just that
 * prefix, because concatenation treats null as empty.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Core.Converters.Text.Crossword
{
    public class HyphenOnStartTextConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return " - " + value;
        }
    }
}
