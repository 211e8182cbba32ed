/*
 * Extends the login response with local user data; UserAutorize is true only when id is non-empty
 * and not "default".
 */
using Core.Models.APIModel.Responce;

namespace Core.Models.DbModel
{
    public class UserModel : LoginResponse
    {
        public string IdLastCrossword { get; set; }

        public bool AddedNewHints { get; set; }

        public bool UserAutorize { get { return id != "default" && !string.IsNullOrEmpty(id); } }
    }
}
