/*
 * Maps a bool to a colour. True gives 190,226,226; false gives a fully transparent colour (alpha
 * 0), so whatever lies beneath shows through.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color
{
    public class SelectedQuestionColorConverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, CultureInfo culture)
        {
            if (value)
            {
                return System.Drawing.Color.FromArgb(190, 226, 226);
            }
            return System.Drawing.Color.FromArgb(0, 0, 0, 0);
        }
    }
}
