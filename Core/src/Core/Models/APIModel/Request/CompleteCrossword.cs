/*
 * Request that marks one crossword in a pack as completed by a user.
 */
namespace Core.Models.APIModel.Request
{

    public class CompleteCrossword
    { 
        public string userId { get; set; } 
        public string crosswordId { get; set; }
        public string packegId { get; set; }
    }
}
