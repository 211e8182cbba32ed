/*
 * Maps a bool to a colour for MvvmCross bindings. True gives black, the same as
 * NextIsActiveColoredConverter; false gives mid gray (158,158,158).
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color.Dashboard
{
    public class NextIsActiveConverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, CultureInfo culture)
        {
            if(value)
            {
                return System.Drawing.Color.FromArgb(0, 0, 0);
            }
            return System.Drawing.Color.FromArgb(158, 158, 158);
        }
    }
}
