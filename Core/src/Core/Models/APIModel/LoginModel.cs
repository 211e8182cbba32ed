/*
 * Carries the grant type, user name, password and refresh token for an authentication request.
 */
namespace Core.Models.APIModel
{
    public class LoginModel
    {
        public string GrantType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string RefreshToken { get; set; }
    }
}
