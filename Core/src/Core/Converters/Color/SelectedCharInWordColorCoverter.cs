/*
 * Maps a bool to a colour. True gives the tint 248,219,149; false gives plain white. The binding
 * parameter plays no part in the result.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color
{
    public class SelectedCharInWordColorCoverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, CultureInfo culture)
        {
            if (value)
            {
                return System.Drawing.Color.FromArgb(248, 219, 149);
            }
            return System.Drawing.Color.FromArgb(255, 255, 255);
        }
    }
}
