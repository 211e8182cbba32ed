/*
 * Progress of one crossword within a pack: a two-dimensional grid of bool flags, its difficulty,
 * and whether it is complete.
 */
namespace Core.Models.APIModel
{
    public class RegisterProgress
    {
        public string crosswordId { get; set; }
        public string packegId { get; set; }
        public int difficult { get; set; }
        public bool[,] progress { get; set; }
        public bool isComplete { get; set; }

    }
}
