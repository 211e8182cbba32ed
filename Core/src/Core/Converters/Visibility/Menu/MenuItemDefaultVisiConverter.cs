/*
 * Shows a bound menu item only when its CrosswordModelType is Full, and collapses it for any other
 * type.
 */
using Core.Models.APIModel;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Menu
{
    public class MenuItemDefaultVisiConverter : MvxBaseVisibilityValueConverter<CrosswordModelType>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(CrosswordModelType value, object parameter, CultureInfo culture)
        {
            // The test is the exact opposite of MenuItemDownloadVisiConverter, so for any value
            // exactly one of the two views is visible.
            if (value == CrosswordModelType.Full)
                return MvvmCross.UI.MvxVisibility.Visible;
            else
                return MvvmCross.UI.MvxVisibility.Collapsed;
        }
    }
}
