/*
 * Request body that holds the user's updated hint count.
 */
namespace Core.Models.APIModel.Request
{
    public class UpdateCountHint
    {
        public int helpCount { get; set; }
    }
}
