/*
 * Password reset request that pairs a code and an email with the new password.
 */
namespace Core.Models.APIModel.Request
{
    public class ResetPasswordModel
    {
        public string code { get; set; }
        public string email { get; set; }
        public string password { get; set; }
    }
}
