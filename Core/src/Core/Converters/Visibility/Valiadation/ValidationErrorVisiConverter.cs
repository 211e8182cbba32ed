using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Valiadation
{
    /// <summary>
    /// Shows the validation error view for every result except OK, including any enum
    /// values added later.
    /// </summary>
    public class ValidationErrorVisiConverter : MvxBaseVisibilityValueConverter<ValidationResult>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(ValidationResult value, object parameter, CultureInfo culture)
        {
            if (value == ValidationResult.OK)
                return MvvmCross.UI.MvxVisibility.Collapsed;
            else
                return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
