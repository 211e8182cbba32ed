/*
 * Request body with the old password, the new one and its confirmation.
 */
namespace Core.Models.APIModel.Request
{
    public class ChangePasswordModel
    {
        public string oldPassword { get; set; }
        public string newPassword { get; set; }
        public string confirmPassword { get; set; }
    }
}
