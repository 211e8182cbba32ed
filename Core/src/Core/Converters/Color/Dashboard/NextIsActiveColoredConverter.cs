/*
 * Maps a bool to a colour for MvvmCross bindings. True gives black; false gives the RGB colour
 * 237,145,168. The binding parameter is ignored.
 */
using System;
using System.Drawing;
using System.Globalization;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color.Dashboard
{
    public class NextIsActiveColoredConverter : MvxColorValueConverter<bool>
    {
        protected override System.Drawing.Color Convert(bool value, object parameter, CultureInfo culture)
        {
            return value ? System.Drawing.Color.FromArgb(0, 0, 0) : System.Drawing.Color.FromArgb(237, 145, 168);
        }
    }
}
