/*
 * Shows a bound menu item for any CrosswordModelType other than Full, and collapses it for Full.
 */
using Core.Models.APIModel;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Menu
{
    public class MenuItemDownloadVisiConverter : MvxBaseVisibilityValueConverter<CrosswordModelType>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(CrosswordModelType value, object parameter, CultureInfo culture)
        {
            // Mirror of MenuItemDefaultVisiConverter: Full collapses this view and shows that one,
            // and every other value does the reverse.
            if (value != CrosswordModelType.Full)
                return MvvmCross.UI.MvxVisibility.Visible;
            else
                return MvvmCross.UI.MvxVisibility.Collapsed;
        }
    }
}
