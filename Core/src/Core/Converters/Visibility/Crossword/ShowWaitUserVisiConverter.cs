/*
 * Shows a bound view only while DuelStartProgress is ShowWaitConfirm, and collapses it in every
 * other state.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class ShowWaitUserVisiConverter : MvxBaseVisibilityValueConverter<DuelStartProgress>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(DuelStartProgress value, object parameter, CultureInfo culture)
        {
            // Every other progress state, including None and ShowReady, collapses the view.
            if (value == DuelStartProgress.ShowWaitConfirm)
                return MvvmCross.UI.MvxVisibility.Visible;
            else
                return MvvmCross.UI.MvxVisibility.Collapsed;
        }
    }
}
