/*
 * Base class for crossword puzzle view models. Its constructor wires the SetActiveItem command to
 * the abstract SetActiveChar, so each subclass decides what happens when a cell is chosen. The
 * class keeps the chosen word's characters in SelectedWord.
 */
using Core.API.Interfaces;
using Core.ViewModels.Crossword;
using Core.Infastructure.Abstraction;
using Core.Models.Enums;
using Core.ViewModels.Common;
using CoreStandart2.Infastructure.Abstraction;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Core.Helpers;
using MvvmCross.Logging;

namespace CoreStandart2.ViewModels.Crossword
{
    public abstract class BasePuzzleCrosswordViewModel : BasePuzzleViewModel
    {
        public BasePuzzleCrosswordViewModel(IPuzzlesService puzzlesService,
            IAuthService authService,
            IDialogService dialogService,
            IOnlineService onlineService,
            IConnectivityService connectivityService,
            IMvxLog mvxLog,
            IAdbGeneral adbGeneral) : base(puzzlesService, authService,
            dialogService, onlineService, connectivityService,mvxLog,adbGeneral)
        {
            // Each execution of the command passes the tapped CrosswordChar straight to the
            // subclass override.
            SetActiveItem = new MvxCommand<CrosswordChar>(SetActiveChar);
        }
        public IMvxCommand<CrosswordChar> SetActiveItem { get; private set; }

        protected MvxObservableCollection<CrosswordChar> _selectedWord = new MvxObservableCollection<CrosswordChar>();
        public MvxObservableCollection<CrosswordChar> SelectedWord
        {
            get => _selectedWord;
            set
            {
                // Change notification is raised only when a model is loaded and the puzzle is not
                // Fillscan. With no model, or for Fillscan, the field is replaced without
                // notifying bound views.
                if (CrosswordModel != null && CrosswordModel.PuzzleType != PuzzleType.Fillscan)
                    SetProperty(ref _selectedWord, value);
                else
                    _selectedWord = value;
            }
        }

        protected abstract void SetActiveChar(CrosswordChar currentChar);
    }
}
