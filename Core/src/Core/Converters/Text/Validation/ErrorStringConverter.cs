/*
 * Turns a validation result into error text. The binding parameter must be a Tuple of
 * ValidationField and string; anything else, null included, gives an empty string. A Custom field
 * returns the tuple's string unchanged and ignores the result.
 */
using System;
using System.Globalization;
using Core.Infastructure.Abstraction;
using Core.Models.Enums;
using MvvmCross;
using MvvmCross.Converters;

namespace Core.Converters.Text.Validation
{
    public class ErrorStringConverter : MvxValueConverter<ValidationResult, string>
    {
        readonly IValidationService validationService;
        public ErrorStringConverter()
        {
            // Resolved once per converter instance, so the service must be registered before the
            // converter is created.
            validationService = Mvx.Resolve<IValidationService>();
        }
        protected override string Convert(ValidationResult value, Type targetType, object parameter, CultureInfo culture)
        {
            Tuple<ValidationField, string> validationParameter;
            if(parameter is Tuple<ValidationField, string> validationParameter1)
            {
                validationParameter = validationParameter1;
            }
            else
            {
                return string.Empty;
            }
            if(validationParameter.Item1 == ValidationField.Custom)
            {
                return validationParameter.Item2;
            }
            // Other fields get their text from the validation service for that field and result.
            return validationService.GetValidationError(((Tuple<ValidationField, string>) parameter).Item1, value);
        }
    }
}
