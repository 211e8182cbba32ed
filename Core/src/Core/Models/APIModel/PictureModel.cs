/*
 * Holds an image's height and width as integers.
 */
namespace Core.Models.APIModel
{
    public class PictureModel
    {
        public int Height { get; set; }

        public int Width { get; set; }
    }
}
