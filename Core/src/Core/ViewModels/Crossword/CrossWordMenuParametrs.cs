using Core.Models.Enums;
using MvvmCross.ViewModels;

namespace Core.ViewModels.Crossword
{
    /// <summary>
    /// What a clue drawer is opened with: the puzzle kind and its clues.
    /// </summary>
    public class CrossWordMenuParametrs
    {
        public PuzzleType PuzzleType { get; set; }

        public MvxObservableCollection<Word> Words { get; set; }
    }
}
