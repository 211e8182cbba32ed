/*
 * Shows a bound view when the DuelResult is Lose or Draw, and collapses it for any other result.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class ShowLoseMenuVisiConverter : MvxBaseVisibilityValueConverter<DuelResult>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(DuelResult value, object parameter, CultureInfo culture)
        {
            // Draw is also Visible in DrawResultVisiConverter, so both converters show their views
            // for a draw, while Lose is Visible only here.
            if (value == DuelResult.Lose || value == DuelResult.Draw)
                return MvvmCross.UI.MvxVisibility.Visible;
            else
                return MvvmCross.UI.MvxVisibility.Collapsed;
        }
    }
}
