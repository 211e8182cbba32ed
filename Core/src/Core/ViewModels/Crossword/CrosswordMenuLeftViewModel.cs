using Core.Infastructure.Abstraction;
using MvvmCross.Plugin.Messenger;

namespace Core.ViewModels.Crossword
{
    /// <summary>
    /// Left clue drawer: the across clues of the puzzle.
    /// </summary>
    public class CrosswordMenuLeftViewModel : BaseMenuViewModel
    {
        public CrosswordMenuLeftViewModel(IMvxMessenger messenger, IDialogService dialogService) : base(messenger, dialogService)
        {
        }

        /// <summary>
        /// BaseMenuViewModel recognises the horizontal menu by this exact markup.
        /// </summary>
        public override string Title => "<u> <b> <i>По горизонтали</i> </b> </u> ";
    }
}
