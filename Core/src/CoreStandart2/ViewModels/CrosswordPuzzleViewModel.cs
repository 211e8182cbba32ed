/*
 * Crossword view model built on BasePuzzleViewModel. It plays a blinking-sign tutorial and then
 * opens the settings dialog. It saves progress under one lock shared by all instances. A crossword
 * counts as complete only when every grid cell is filled and sits at its own index. On completion
 * it reports to the server, finishes the crossword locally, shows facts and closes. Hints go
 * through a dialog and then either a reward video or a direct solve on the main thread.
 */
using Core.API.Interfaces;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels.Crossword;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Crossword.Dialog;
using Core.ViewModels.Dashboard.Dialog;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CoreStandart2.ViewModels
{
    public class CrosswordPuzzleViewModel : BasePuzzleViewModel
    {
        /// <summary>
        /// Starts null. It is replaced by whatever each save returns, and that value is passed into
        /// the next save and into FinishCrossword.
        /// </summary>
        private PackageModel currentPackageModel;

        public CrosswordPuzzleViewModel(IMvxMessenger mvxMessenger, IPuzzlesService puzzlesService, IAuthService authService, IDialogService dialogService, IOnlineService onlineService, IConnectivityService connectivityService, IMvxLog mvxLog, IAdbGeneral adbGeneral, IPlatformSpecific platformSpecific) : base(puzzlesService, authService, dialogService, onlineService, connectivityService, mvxLog, adbGeneral)
        {
        }

        /// <summary>
        /// Static, so the flag is shared across all instances while any tutorial runs.
        /// </summary>
        public static bool TutorialInProgress { get; private set; }

        /// <summary>
        /// The sign is switched on and off four times, with each phase lasting
        /// tutorial_time_for_sign, which makes seven delays in total. OpponentActive stays true for
        /// the whole sequence, and the settings command runs when it ends.
        /// </summary>
        protected override async Task ShowTutorial(bool skipDrawler = false)
        {
            TutorialInProgress = true;
            OpponentActive = true;
            ShowSign = true;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = false;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = true;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = false;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = true;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = false;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = true;
            await Task.Delay(tutorial_time_for_sign);
            ShowSign = false;
            TutorialInProgress = false;
            OpponentActive = false;
            GoToSetting.Execute();
        }

        protected override SettingDialogType SettingDialogType => SettingDialogType.Puzzles;

        public async Task SaveCurrentProgress()
        {
            try
            {
                var isFilled = true;
                // Cell i counts only if it is not Empty and its Position equals i. For example, a
                // three-cell grid holding positions 0, 2, 1 is not filled, because cell 1 has
                // Position 2.
                for (var i = 0; i < CrosswordModel.PuzzleGridModel.Count; i++)
                {
                    if (CrosswordModel.PuzzleGridModel[i].Empty || CrosswordModel.PuzzleGridModel[i].Position != i)
                    {
                        isFilled = false;
                        break;
                    }
                }

                // The completion flags are set before saving, so the saved model already carries
                // isCompleted.
                if (isFilled)
                {
                    CrosswordSolved = true;
                    CrosswordModel.isCompleted = true;
                }
                // The semaphore is static with a count of 1, so saves from any instance run one at
                // a time. The finally block always releases it.
                await semaphoreSlim.WaitAsync();
                // This delay runs while the lock is held, so back-to-back saves start at least 500
                // ms apart.
                await Task.Delay(500);
                // FirstAsync awaits only the first value the save observable emits.
                currentPackageModel = await CrosswordService.SaveCurrentCrossword(currentPackageModel, CrosswordModel.positionOnPackage, CrosswordModel).FirstAsync();

                if (isFilled)
                {
                    await CompleteCrosswordSendOnServer();
                    SaveTypicalCrossword();
                    await ShowFacts();
                    Close.Execute();
                }
            }
            finally
            {
                semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Marks the model completed and finishes it in the service, using the latest package and
        /// position. It then clears OnlineType. Any exception is reported to App Center with a
        /// "CROSSWORD FINISH" suffix and swallowed.
        /// </summary>
        private async Task SaveTypicalCrossword()
        {
            try
            {
                CrosswordModel.isCompleted = true;
                await CrosswordService.FinishCrossword(CrosswordModel.packageId, PuzzleType.Crossword,
                    null, currentPackageModel, CrosswordModel.positionOnPackage).FirstAsync();
                CrosswordModel.OnlineType = OnlineType.None;

            }
            catch (Exception e)
            {
                Crashes.TrackError(new Exception($"{e.Message}CROSSWORD FINISH"));
            }
        }

        private static SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);
        public bool WordSelected { get; set; }

        /// <summary>
        /// Does nothing once the crossword is solved. The hint dialog receives whether a word is
        /// selected, the online type and the puzzle type. A null result ends the flow.
        /// </summary>
        protected override async Task OnGoToHintCommand()
        {
            if (CrosswordSolved)
            {
                return;
            }
            var solvedType = await navigation?.Navigate<CrosswordHintDialogViewModel, Tuple<bool, OnlineType, PuzzleType>, Tuple<SolveCrosswordType, int>>
                   (new Tuple<bool, OnlineType, PuzzleType>(WordIsSelected, CrosswordModel.OnlineType, CrosswordModel.PuzzleType));
            if (solvedType == null)
            {
                return;
            }
            ResetHintsCount();
            //если нет реклмы, то же самоое
            if (!await OpenRewardVideoIfExist(solvedType.Item1, solvedType.Item2))
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    SolveCrossword?.Invoke(solvedType.Item1);
                });
            }
        }
    }
}
