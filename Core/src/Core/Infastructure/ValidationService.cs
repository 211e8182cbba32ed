/*
 * Validates the email, password and username the user enters, and turns a ValidationResult into a
 * Russian error message. Each Check method tests in a fixed order: empty or whitespace first, then
 * length limits where there are any, then a regular expression. It returns the first result that
 * fails. GetValidationError uses TextsTools for field display names and for numeric length limits,
 * which match the 6–25 and 4–25 bounds the checks use.
 */
using System.Text.RegularExpressions;
using Core.Infastructure.Abstraction;
using Core.Models.Enums;

namespace Core.Infastructure
{
    public static class TextsTools
    {
        /// <summary>
        /// Email, Password and Username get Russian display names; any other field falls back to
        /// its enum name.
        /// </summary>
        public static string ConvertToString(ValidationField field)
        {
            string result = string.Empty;
            switch (field)
            {
                case ValidationField.Email:
                    result = "Электронный адрес";
                    break;
                case ValidationField.Password:
                    result = "Пароль";
                    break;
                case ValidationField.Username:
                    result = "Логин";
                    break;
                default:
                    result = field.ToString();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns 0 for any field or result not listed; for example, Email with ToShort gives 0,
        /// and Username with ToLong gives 25.
        /// </summary>
        public static int GetSizeFieldLimit(ValidationField field, ValidationResult result)
        {
            int size = 0;
            if (result == ValidationResult.ToShort)
            {
                if (field == ValidationField.Password)
                {
                    size = 6;
                }
            
                if (field == ValidationField.Username)
                {
                    size = 4;
                }
            }
            else if (result == ValidationResult.ToLong)
            {
                if (field == ValidationField.Password)
                {
                    size = 25;
                }
            
                if (field == ValidationField.Username)
                {
                    size = 25;
                }   
            }
            return size;
        }
    }
    
    public class ValidationService : IValidationService
    {
        private readonly string regexEmailPattern = "^([A-Za-z0-9._+-]{1,60}@[A-Za-z0-9.-]{1,40}\\.[a-zA-Z0-9.-]{1,40})$";
        /// <summary>
        /// Allows 4 to 25 characters that are Latin or Cyrillic letters, digits, or '.', '_' and
        /// '-'. The negative lookahead on the captured separator stops the same separator from
        /// appearing twice in a row, so "ab..cd" fails while "ab._cd" passes.
        /// </summary>
        private readonly string regexUserNamePattern = @"^(?:[a-zA-Z0-9а-яА-Я]|([._-])(?!\1)){4,25}$";
        private readonly string regexPasswordPattern = @"";

        public ValidationResult CheckEmail(string email)
        {
            ValidationResult result = ValidationResult.OK;
            if (string.IsNullOrWhiteSpace(email))
            {
                result = ValidationResult.Empty;
            }
            else if (!Regex.IsMatch(email, regexEmailPattern))
            {
                result = ValidationResult.InCorrect;
            }
            return result;
        }

        /// <summary>
        /// A whitespace-only password counts as Empty before the length checks run, so "      "
        /// returns Empty, not OK.
        /// </summary>
        public ValidationResult CheckPassword(string password)
        {
            if (string.IsNullOrWhiteSpace(password))
            {
                return ValidationResult.Empty;
            }
            else if (password.Length < 6)
            {
                return ValidationResult.ToShort;
            }
            else if (password.Length > 25)
            {
                return ValidationResult.ToLong;
            }
            else if (!Regex.IsMatch(password, regexPasswordPattern))
            {
                return ValidationResult.InCorrect;
            }
            return ValidationResult.OK;
        }

        /// <summary>
        /// The length checks repeat the regex's {4,25} bound, so a name of valid length that fails
        /// only on its characters returns InCorrect instead of ToShort or ToLong.
        /// </summary>
        public ValidationResult CheckuserName(string username)
        {
            ValidationResult result = ValidationResult.OK;
            if (string.IsNullOrWhiteSpace(username))
            {
                result = ValidationResult.Empty;
            }
            else if (username.Length < 4)
            {
                result = ValidationResult.ToShort;
            }
            else if (username.Length > 25)
            {
                result = ValidationResult.ToLong;
            }
            else if (!Regex.IsMatch(username, regexUserNamePattern))
            {
                result = ValidationResult.InCorrect;
            }
            return result;
        }

        /// <summary>
        /// Builds the message shown for a field; only the ToShort and ToLong texts take the numeric
        /// limits from TextsTools.
        /// </summary>
        public string GetValidationError(ValidationField field, ValidationResult type)
        {
            switch (type)
            {
                case ValidationResult.InCorrect:
                    return string.Format("Поле заполнено некорректно.",
                                        TextsTools.ConvertToString(field));
                case ValidationResult.Empty:
                    return "Заполните, пожалуйста";
                case ValidationResult.ToShort:
                    // The format string uses only placeholders {1} and {2}, so the field name
                    // passed as argument 0 does not appear. For Username the text reads "от 4 до
                    // 25", and ToLong below produces the same text.
                    return string.Format("Длина должна быть от {1} до {2} символов.",
                                        TextsTools.ConvertToString(field),
                                        TextsTools.GetSizeFieldLimit(field, ValidationResult.ToShort),
                                        TextsTools.GetSizeFieldLimit(field, ValidationResult.ToLong));
                case ValidationResult.ToLong:
                    return string.Format("Длина должна быть от {1} до {2} символов.",
                                        TextsTools.ConvertToString(field),
                                        TextsTools.GetSizeFieldLimit(field, ValidationResult.ToShort),
                                        TextsTools.GetSizeFieldLimit(field, ValidationResult.ToLong));
                case ValidationResult.DoNotMatch:
                    return string.Format("Пароли не совпадают. ");
                default:
                    return string.Empty;
            }
        }
    }
}
