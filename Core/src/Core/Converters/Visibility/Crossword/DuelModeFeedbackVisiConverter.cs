/*
 * Decides visibility from a pair of flags plus an optional binding parameter: the view is shown
 * only when the first flag is true, the second is false and the parameter is not
 * CrosswordType.Duel.
 */
using Core.Models.APIModel;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class DuelModeFeedbackVisiConverter : MvxBaseVisibilityValueConverter<Tuple<Boolean, bool>>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(Tuple<Boolean, bool> value, object parameter, CultureInfo culture)
        {
            // A parameter that is null or not a CrosswordType never hides the view; for example
            // (true, false) with parameter Duel gives Collapsed, and without a parameter gives
            // Visible.
            if (!value.Item1 || value.Item2 || (parameter is CrosswordType type && type == CrosswordType.Duel))
                return MvvmCross.UI.MvxVisibility.Collapsed;
            else
                return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
