/*
 * Shows a bound view only while DuelStartProgress is ShowReady, and collapses it in every other
 * state.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class ShowTextStartVisiConverter : MvxBaseVisibilityValueConverter<DuelStartProgress>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(DuelStartProgress value, object parameter, CultureInfo culture)
        {
            // Every other progress state, including None and ShowText, collapses the view.
            if (value == DuelStartProgress.ShowReady)
                return MvvmCross.UI.MvxVisibility.Visible;
            else
                return MvvmCross.UI.MvxVisibility.Collapsed;
        }
    }
}
