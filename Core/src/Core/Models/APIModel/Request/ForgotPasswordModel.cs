/*
 * Request that carries only the email address for a password reset.
 */
namespace Core.Models.APIModel.Request
{
    public class ForgotPasswordModel
    {
        public string email { get; set; }
    }
}
