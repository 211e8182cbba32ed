/*
 * Pair of integer values for width and height.
 */
namespace Core.Models.APIModel
{
    public class Size
    {
        public int width { get; set; }
        public int height { get; set; }
    }
}
