/*
 * Declares an empty class with no members, which does not derive from MvxMessage.
 */
namespace Core.Models.MvxMessangers
{
    public class UpdateLastCrossword
    {
        public UpdateLastCrossword()
        {
        }
    }
}
