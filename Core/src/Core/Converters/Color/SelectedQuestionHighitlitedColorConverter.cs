/*
 * Gives a three-way colour for a bool. True gives 181,219,204, whatever the parameter. False gives
 * gray 205,205,205 when the binding parameter is a boxed true; otherwise it gives fully
 * transparent.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color
{
    public class SelectedQuestionHighitlitedColorConverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, CultureInfo culture)
        {
            if (parameter != null && parameter is bool && (bool)parameter && !value)
            {
                return System.Drawing.Color.FromArgb(205, 205, 205);
            }
            if (value)
            {
                return System.Drawing.Color.FromArgb(181, 219, 204);
            }
            return System.Drawing.Color.FromArgb(0, 0, 0, 0);
        }
    }
}
