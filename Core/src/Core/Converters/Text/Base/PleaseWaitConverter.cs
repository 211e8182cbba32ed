/*
 * While the bound flag is true, shows a fixed please-wait text. Otherwise it shows the binding
 * parameter, which must be a string or null, or the cast throws.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Core.Converters.Text.Base
{
    public class PleaseWaitConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value)
            {
                return "Пожалуйста, подождите...";
            }
            return (string)parameter;
        }
    }
}
