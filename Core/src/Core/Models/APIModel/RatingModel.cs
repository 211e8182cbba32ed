/*
 * One rating row: nickname, count, position and a current-user flag.
 */
namespace Core.Models.APIModel
{
    public class RatingModel
    {
        public string nickName { get; set; }
        public int count { get; set; }
        public int position { get; set; }
        public bool isCurrenUser { get; set; }
    }
}
