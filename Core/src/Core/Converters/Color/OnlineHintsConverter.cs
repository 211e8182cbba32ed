/*
 * Maps an OnlineType to a colour. Only OnlineType.None gives black; every other value gives light
 * gray (189,189,189). The binding parameter is not used.
 */
using System;
using System.Drawing;
using System.Globalization;
using Core.Models.Enums;
using MvvmCross.Plugin.Color;

namespace Core.Converters.Color
{
    public class OnlineHintsConverter : MvxColorValueConverter<OnlineType>
    {
        protected override System.Drawing.Color Convert(OnlineType value, object parameter, CultureInfo culture)
        {
            if (value == OnlineType.None)
            {
                return System.Drawing.Color.FromArgb(0, 0, 0);
            }
            return System.Drawing.Color.FromArgb(189, 189, 189);
        }
    }
}
