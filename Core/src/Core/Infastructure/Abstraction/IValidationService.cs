using Core.Models.Enums;

namespace Core.Infastructure.Abstraction
{
    /// <summary>
    /// Contract for the text of a validation error.
    /// </summary>
    public interface IValidationService
    {
        string GetValidationError(ValidationField field, ValidationResult type);
    }
}
