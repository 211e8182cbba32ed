/*
 * Shows a bound view when the bound flag is true, unless the binding parameter is
 * CrosswordType.Duel, which hides it whatever the flag says.
 */
using Core.Models.APIModel;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class DuelModeVisiConverter : MvxBaseVisibilityValueConverter<Boolean>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(bool value, object parameter, CultureInfo culture)
        {

            // The pattern match ignores parameters of any other type, so with a null or string
            // parameter only the flag decides.
            if (!value || (parameter is CrosswordType type && type == CrosswordType.Duel ))
                return MvvmCross.UI.MvxVisibility.Collapsed;
            else
                return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
