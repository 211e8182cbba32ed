/*
 * Identifies a crossword word by its number and orientation.
 */
using Core.ViewModels.Crossword;

namespace Core.Models.APIModel
{
    public class DuelWord
    {
        public int WordNumber { get; set; }

        public WordPosition Orientation { get; set; }
    }
}
