using Core.Infastructure.Abstraction;
using MvvmCross.Plugin.Messenger;

namespace Core.ViewModels.Crossword
{
    /// <summary>
    /// Right clue drawer: the down clues of the puzzle.
    /// </summary>
    public class CrosswordMenuRightViewModel : BaseMenuViewModel
    {
        public CrosswordMenuRightViewModel(IMvxMessenger messenger, IDialogService dialogService) : base(messenger, dialogService)
        {
        }

        public override string Title => "<u> <b> <i>По вертикали</i> </b> </u> ";
    }
}
