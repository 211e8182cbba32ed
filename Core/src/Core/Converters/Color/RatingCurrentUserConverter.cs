/*
 * Maps a bool to a background colour. True gives the tint 235,216,221; false gives plain white.
 * The binding parameter is not used by this converter.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color
{
    public class RatingCurrentUserConverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, CultureInfo culture)
        {
            if(value)
            {
                return System.Drawing.Color.FromArgb(235, 216, 221);
            }
            return System.Drawing.Color.FromArgb(255, 255, 255);
        }
    }
}
