/*
 * Request body that holds the user's new nickname.
 */
namespace Core.Models.APIModel.Request
{
    public class UpdateNickNameModel
    {
        public string nickName { get; set; }
    }
}
