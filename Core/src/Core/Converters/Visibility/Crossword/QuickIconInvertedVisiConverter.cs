/*
 * Shows a bound view only when the OnlineType value is DuelQuick, and collapses it otherwise.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class QuickIconInvertedVisiConverter : MvxBaseVisibilityValueConverter<OnlineType>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(OnlineType value, object parameter, CultureInfo culture)
        {
            // Every other OnlineType, including any member added later, gives Collapsed.
            if (value != OnlineType.DuelQuick)
                return MvvmCross.UI.MvxVisibility.Collapsed;
            else
                return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
