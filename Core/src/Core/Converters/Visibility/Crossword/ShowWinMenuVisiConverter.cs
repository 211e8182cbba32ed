/*
 * Shows the bound element only for DuelResult.Win. Every other result collapses it, so it takes no
 * layout space; the parameter is ignored.
 */
using System;
using System.Globalization;
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using MvvmCross.UI;
using Xamarin.Essentials;

namespace Core.Converters.Visibility.Crossword
{
    public class ShowWinMenuVisiConverter : MvxBaseVisibilityValueConverter<DuelResult>
    {
        protected override MvxVisibility Convert(DuelResult value, object parameter, CultureInfo culture)
        {
            if (value == DuelResult.Win)
            {
                return MvxVisibility.Visible;
            }
            return MvxVisibility.Collapsed;
        }
    }
}
