/*
 * Abstract base for screens that list the games of one GameType. Prepare stores the type and picks
 * a display title. The type is saved to the state bundle as JSON and restored from it. Choosing an
 * active game closes the screen with that model as its result, while an inactive one shows an
 * error. The help command opens an explanation dialog. The _closeManually flag ensures that a
 * destroyed view is closed once, with a null result, when no command has closed it already.
 */
using Core.Infastructure.Abstraction;
using Core.Models.Enums;
using Core.ViewModels;
using Core.ViewModels.Dashboard;
using Core.ViewModels.Dashboard.Dialog;
using Core.ViewModels.Dashboard.QuestionDialog;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Essentials;

using System;
using System.Threading.Tasks;
using Core;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels.Dashboard.Dialog;

namespace CoreStandart2.ViewModels.Dashboard
{
    public abstract class BaseDashboardChooseGameViewModel : BaseViewModel<GameType, DashboardChooseGameType>
    {
        private string _title;
        private readonly IDialogService _dialogService;
        private readonly IAdbGeneral _adbGeneral;
        /// <summary>
        /// Set before any command-driven or destroy-driven close, so ViewDestroy does not issue a
        /// second close.
        /// </summary>
        private bool _closeManually;

        public BaseDashboardChooseGameViewModel(IDialogService dialogService,
            IAdbGeneral adbGeneral) : base()
        {
            _dialogService = dialogService;
            _adbGeneral = adbGeneral;
            ShowQuestion = new MvxAsyncCommand<DashboardChooseGameType>(ShowQuestionCommand);
            GoToPuzzle = new MvxAsyncCommand<DashboardChooseGameType>(GoToPuzzleCommand);
        }

        public IMvxAsyncCommand<DashboardChooseGameType> GoToPuzzle { get; private set; }
        public IMvxAsyncCommand<DashboardChooseGameType> ShowQuestion { get; private set; }

        /// <summary>
        /// A type matching none of the branches leaves Title unchanged, which means null if nothing
        /// has set it yet.
        /// </summary>
        public override void Prepare(GameType parameter)
        {
            gameType = parameter;

            if (gameType == GameType.OfflineModeCross)
                Title = "Кроссворды";
            else if (gameType == GameType.OfflineModePuzzle)
                Title = "Головоломки";
            else if (gameType == GameType.OfflineModeTrueOrLie)
                Title = "Верю - Не верю";
            else if (gameType == GameType.OfflineModeScanword)
                Title = "Сканворды";
            else if (gameType == GameType.CourtsMode)
                Title = "Сотовые";
            else if (gameType == GameType.Fillwords)
                Title = "Филворды";
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            // The key here must match the one read in ReloadFromBundle.
            bundle.Data["game_type_choose"] = Newtonsoft.Json.JsonConvert.SerializeObject(gameType);
            base.SaveStateToBundle(bundle);
        }
        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            var gameTypeSave = state.Data["game_type_choose"];
            gameType = Newtonsoft.Json.JsonConvert.DeserializeObject<GameType>(gameTypeSave);
        }

        /// <summary>
        /// When the view goes away without a command close, the view model is closed on a
        /// background task with a null result. The dialog service is disposed on every destroy.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            if (!_closeManually)
            {
                Task.Run(async()=> {
                    _closeManually = true;
                    await navigation.Close(this, null);
                });
            }
            _dialogService?.Dispose();
        }

        protected override async Task OnClose()
        {
            await navigation.Close(this, null);
        }

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }


        protected GameType gameType { get; set; }

        /// <summary>
        /// A null model is ignored. The three true-or-lie puzzle types get one fixed text dialog.
        /// Every other type opens the per-puzzle question dialog in offline mode.
        /// </summary>
        private async Task ShowQuestionCommand(DashboardChooseGameType model)
        {
            if (model == null)
                return;
            if (model.PuzzleType == PuzzleType.TrueOrLieOne || model.PuzzleType == PuzzleType.TruthOrLie || model.PuzzleType == PuzzleType.TrueOrLieStarngers)
                await navigation.Navigate<DashboardTypicalDialogViewModel, DashboardDialogModel>(
                    new DashboardDialogModel()
                    {
                        Text = "Тут все просто:\n* на экран выводится некая фраза\n* вы должны либо согласиться с нею, либо нет"
                    });
            else
                await navigation.Navigate<DialogChooseGameQuestionViewModel, DialogChooseGameType>(
                    new DialogChooseGameType()
                    {
                        PuzzleType = model.PuzzleType,
                        Online = false
                    });
        }

        /// <summary>
        /// Only active items close the screen, returning the chosen model to the caller. Inactive
        /// items just show an error, and the screen stays open.
        /// </summary>
        private async Task GoToPuzzleCommand(DashboardChooseGameType model)
        {
            if (model == null)
                return;
            if (model.IsActive)
            {
                _closeManually = true;
                await navigation?.Close(this, model);
            }
            else
                _dialogService?.ShowErrorText("Данная головоломка находится в стадии разработки.\r\nА пока для ознакомления с тем, как эта головоломка работает, вы можете кликнуть справа по кнопке со знаком вопроса", true, false);
        }
    }
}
