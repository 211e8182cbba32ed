/*
 * Turns a DuelResult into MvvmCross visibility so a bound view appears only when the duel ended in
 * a draw.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class DrawResultVisiConverter : MvxBaseVisibilityValueConverter<DuelResult>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(DuelResult value, object parameter, CultureInfo culture)
        {
            // Equality against one member means every other DuelResult, including any member added
            // later, gives Collapsed.
            if (value == DuelResult.Draw)
                return MvvmCross.UI.MvxVisibility.Visible;
            else
                return MvvmCross.UI.MvxVisibility.Collapsed;
        }
    }
}
