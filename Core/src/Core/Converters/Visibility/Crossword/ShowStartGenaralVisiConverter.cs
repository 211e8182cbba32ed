/*
 * Shows a bound view for any DuelStartProgress other than None, and always shows it when a binding
 * parameter is supplied.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class ShowStartGenaralVisiConverter : MvxBaseVisibilityValueConverter<DuelStartProgress>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(DuelStartProgress value, object parameter, CultureInfo culture)
        {
            // Any non-null parameter wins before the value is looked at, so it keeps the view
            // Visible even while progress is None.
            if (parameter != null)
                return MvvmCross.UI.MvxVisibility.Visible;

            if (value == DuelStartProgress.None)
                return MvvmCross.UI.MvxVisibility.Collapsed;
            else
                return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
