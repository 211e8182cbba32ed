/*
 * Fills the game-selection list for the category held in gameType, keeps that list across state
 * restoration as JSON, and offers a dialog explaining why registration is useful. Initialize shows
 * the loading state and waits briefly. It then replaces PuzzleTypes with the fixed set of entries
 * for the matching category, each marked active and stamped with that category. SaveStateToBundle
 * and ReloadFromBundle share the "puzzle_types" key, so the restored list comes back without
 * rerunning Initialize's branching. ViewDestroy releases the optional page-close subscription.
 */
using System;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.Models.Enums;
using Core.ViewModels.Dashboard.QuestionDialog;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Dashboard.Dialog;

namespace Core.ViewModels.Dashboard
{
    /// <summary>
    /// Relies on the base class for gameType, Loading and navigation, which this class reads but
    /// does not declare.
    /// </summary>
    public class DashboardChooseGameViewModel : BaseDashboardChooseGameViewModel
    {
        #region Services

        private IAuthService _authService;
        private IPlatformSpecific _platformSpecific;

        #endregion

        #region variable

        private MvxObservableCollection<DashboardChooseGameType> _puzzleTypes;
        /// <summary>
        /// Disposed in ViewDestroy. The null-conditional call there covers the case where it was
        /// never set.
        /// </summary>
        private IDisposable _closePageDisposable;

        #endregion

        #region Command

        public IMvxAsyncCommand ShowAccountQuestionCommand { get; private set; }

        #endregion

        #region Constructor

        public DashboardChooseGameViewModel(
            IDialogService dialogService,
            IAuthService authService,
            IAdbGeneral adbGeneral, IPlatformSpecific platform) : base(dialogService, adbGeneral)
        {
            // Wraps ShowAccountQuestion so the view can bind to it. The method is private and
            // reachable only through this command.
            ShowAccountQuestionCommand = new MvxAsyncCommand(ShowAccountQuestion);

            _authService = authService;
            _platformSpecific = platform;
            // Created empty so Initialize can call ReplaceWith and Add without a null check. If
            // gameType matches no branch, the list keeps whatever it already holds.
            PuzzleTypes = new MvxObservableCollection<DashboardChooseGameType>();
        }
        #endregion

        public override async Task Initialize()
        {
            // Loading is set before the 300 ms pause and cleared only after the branching, so the
            // view shows a busy state for at least that long.
            Loading = true;
            await Task.Delay(300);

            if (gameType == GameType.OfflineModeCross)
            {
                // Seven crossword variants. ReplaceWith swaps the whole contents in one call
                // rather than appending to entries left from an earlier run.
                PuzzleTypes.ReplaceWith(new[]
                {
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordEasy, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordMedium, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Crossword, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordEston, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordGerman, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordMini, IsActive = true, GameType = gameType},

                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordWithPicture, IsActive = true, GameType = gameType}
                });
            }
            else if (gameType == GameType.OfflineModePuzzle)
            {
                // The puzzle category gets seven entries here and two more through Add below, nine
                // in total, with Abrakadabra and Puzzles at the end.
                PuzzleTypes.ReplaceWith(new[]
                {
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Pictograma, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.ForPlaceWord, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordWithoutVowel, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.CrosswordСonfusion, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.NumberBuses, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.NextWord, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.ExcessWord, IsActive = true, GameType = gameType}
                });

                // Each Add raises its own collection-change notification, unlike the single
                // ReplaceWith call above.
                PuzzleTypes.Add(new DashboardChooseGameType { PuzzleType = PuzzleType.Abrakadabra, IsActive = true, GameType = gameType});
                PuzzleTypes.Add(new DashboardChooseGameType { PuzzleType = PuzzleType.Puzzles, IsActive = true, GameType = gameType});
            }
            else if (gameType == GameType.OfflineModeScanword)
            {
                // Three scanword difficulty levels.
                PuzzleTypes.ReplaceWith(new[]
                {
                    new DashboardChooseGameType {PuzzleType = PuzzleType.ScanwordEasy, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.ScanwordMedium, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.ScanwordHard, IsActive = true, GameType = gameType}
                });
            }
            else if (gameType == GameType.OfflineModeTrueOrLie)
            {
                // A single entry, so the screen offers one choice for this category.
                PuzzleTypes.ReplaceWith(new[]
                {
                    new DashboardChooseGameType {PuzzleType = PuzzleType.TruthOrLie, IsActive = true, GameType = gameType}
                });
            }
            else if (gameType == GameType.CourtsMode)
            {
                // Seven court variants: sizes 4, 6 and 8, then the without-vowel and confused
                // forms of sizes 6 and 8.
                PuzzleTypes.ReplaceWith(new[]
                {
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court4, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court6, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court8, IsActive = true, GameType = gameType},

                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court6WithoutVowel, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court6Confused, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court8WithoutVowel, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Court8Confused, IsActive = true, GameType = gameType}
                });
            }

            else if (gameType == GameType.Fillwords)
            {
                // Four fillword variants.
                PuzzleTypes.ReplaceWith(new[]
                {
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Fillword, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.FillwordAnswer, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.FillwordQuestion, IsActive = true, GameType = gameType},
                    new DashboardChooseGameType {PuzzleType = PuzzleType.Fillscan, IsActive = true, GameType = gameType},
                });
            }

            // Reached for every category, including one with no matching branch, so the busy state
            // always ends.
            Loading = false;
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            // Serialized as JSON under "puzzle_types", the same key ReloadFromBundle reads. The
            // base call runs afterwards so the base class adds its own entries to the same bundle.
            bundle.Data["puzzle_types"] = JsonConvert.SerializeObject(PuzzleTypes);
            base.SaveStateToBundle(bundle);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            // The base state is restored first, then the list.
            base.ReloadFromBundle(state);

            var puzzleTypes = state.Data["puzzle_types"];
            // Assigning through the setter replaces the collection instance and raises
            // PropertyChanged, so bindings pick up the new list. The restored entries carry
            // whatever PuzzleType, IsActive and GameType were serialized.
            PuzzleTypes = JsonConvert.DeserializeObject<MvxObservableCollection<DashboardChooseGameType>>(puzzleTypes);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            _closePageDisposable?.Dispose();
        }

        #region Properties

        public MvxObservableCollection<DashboardChooseGameType> PuzzleTypes
        {
            get => _puzzleTypes;
            // SetProperty raises PropertyChanged only when the new value differs from the current
            // one.
            set => SetProperty(ref _puzzleTypes, value);
        }

        #endregion

        private async Task ShowAccountQuestion()
        {
            // Informational dialog with text only. Nothing is returned from it, and the command
            // completes once navigation finishes.
            await navigation.Navigate<DashboardTypicalDialogViewModel, DashboardDialogModel>(
                new DashboardDialogModel()
                {
                    Text =
                        "Регистрация нужна для того, чтобы вы могли:\n" +
                        "- заходить в свой аккаунт с разных устройств\n" +
                        "- восстановить свои достижения в случае утери или смены вашего устройства\n" +
                        "* Приложение не собирает ваши личные данные и никому не передает информацию о вас"
                });
        }
    }
}
