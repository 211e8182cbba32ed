/*
 * A list of rating rows plus the current user's position.
 */
using System.Collections.Generic;

namespace Core.Models.APIModel
{
    public class RatingResult
    {
        public List<RatingModel> RatingList { get; set; }
        public int UserPosition { get; set; }
    }
}
