/*
 * Shows a bound view for any DuelResult except None, so it appears once any result has been set.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class ShowResultMenuGeneralVisiConverter : MvxBaseVisibilityValueConverter<DuelResult>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(DuelResult value, object parameter, CultureInfo culture)
        {
            // None is the only value that collapses; any other member, present or added later,
            // gives Visible.
            if (value == DuelResult.None)
                return MvvmCross.UI.MvxVisibility.Collapsed;
            else
                return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
