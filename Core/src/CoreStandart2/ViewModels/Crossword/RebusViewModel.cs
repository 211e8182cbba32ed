using Core.API.Interfaces;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Crossword.Dialog;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.Logging;
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using CoreStandart2.Infastructure.Abstraction;
using PuzzleType = Core.Models.Enums.PuzzleType;

namespace CoreStandart2.ViewModels.Crossword
{
    /// <summary>
    /// View model for the rebus game: the pictures of the downloaded rebus set are shown one at a
    /// time, and each is solved by typing the word it stands for.
    /// </summary>
    public class RebusViewModel : BasePuzzleViewModel
    {
        private const string template_rebus = "Ребус № {0}";
        private const string template_solved = "Отгадано ребусов:       {0}";

        /// <summary>
        /// Milliseconds the right/wrong banner stays up.
        /// </summary>
        private int DelayForResult = 1000;

        #region MvxCommand

        public IMvxAsyncCommand CheckAnswer { get; private set; }

        #endregion MvxCommand

        #region Properties

        private RebusModel _currentRebus;

        /// <summary>
        /// The rebus shown: always the first one left in the set, since solved ones are taken out.
        /// </summary>
        public RebusModel CurrentRebus
        {
            get => _currentRebus;
            set
            {
                _currentRebus = value;
                RaisePropertyChanged(() => CurrentRebus);
                RaisePropertyChanged(() => ImagePath);
                RaisePropertyChanged(() => RebusNumberString);
                RaisePropertyChanged(() => Letters);
                RaisePropertyChanged(() => PackageEmpty);
            }
        }

        /// <summary>
        /// Full path of the picture; the set's pictures are unpacked into imageCrossRebus.
        /// </summary>
        public string ImagePath => CurrentRebus == null ? null : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "imageCrossRebus", CurrentRebus.ImagePath);

        public string RebusNumberString => CurrentRebus == null ? string.Empty : string.Format(template_rebus, CurrentRebus.Position);

        /// <summary>
        /// The answer with the letters opened by hints and a '_' for each other letter, e.g.
        /// "К _ _ _ А".
        /// </summary>
        public string Letters => CurrentRebus?.Name == null ? string.Empty : string.Join(" ", CurrentRebus.Name.Select((letter, i) =>
            CurrentRebus.SolvedCellsPositions?.Contains(i) == true ? letter.ToString() : "_"));

        public bool PackageEmpty => CurrentRebus == null;

        private string _answer;

        public string Answer
        {
            get => _answer;
            set => SetProperty(ref _answer, value);
        }

        private bool _showResult;

        public bool ShowResult
        {
            get => _showResult;
            set => SetProperty(ref _showResult, value);
        }

        private string _resultText;

        public string ResultText
        {
            get => _resultText;
            set => SetProperty(ref _resultText, value);
        }

        public string SolvedCountString => string.Format(template_solved, Core.Helpers.Settings.ReusesSolvedCount);

        #endregion Properties

        #region PrivateField

        private PackageModel currentPackageModel;
        /// <summary>
        /// Static, so the saves of every instance run in order on the package chain.
        /// </summary>
        private static SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);

        #endregion

        #region ctor

        public RebusViewModel(IPuzzlesService puzzlesService, IAuthService authService, IDialogService dialogService, IOnlineService onlineService, IConnectivityService connectivityService, IMvxLog mvxLog, IAdbGeneral adbGeneral) : base(puzzlesService, authService, dialogService, onlineService, connectivityService, mvxLog, adbGeneral)
        {
            CheckAnswer = new MvxAsyncCommand(OnCheckAnswer);
        }

        #endregion ctor

        #region override

        protected override SettingDialogType SettingDialogType => SettingDialogType.Rebus;

        public override Task Initialize()
        {
            // Not awaited; the page finishes initializing while the set loads.
            LoadData(false);

            return base.Initialize();
        }

        protected override async Task OnGoToHintCommand()
        {
            if (CurrentRebus == null)
            {
                return;
            }
            // A null result means the hint dialog was dismissed without choosing anything.
            var res = await navigation?.Navigate<CrosswordHintDialogViewModel,
                        Tuple<bool, OnlineType, PuzzleType>,
                        Tuple<SolveCrosswordType, int>>(new Tuple<bool, OnlineType, PuzzleType>(false,
                CrosswordModel.OnlineType, CrosswordModel.PuzzleType), null);
            if (res == null || await OpenRewardVideoIfExist(res.Item1, res.Item2))
                return;

            // The dialog only checks the balance for the letters; the price comes back negative
            // and is taken here.
            if (res.Item1 == SolveCrosswordType.ShowRebusesLetters)
            {
                if (!await PayHints(res.Item2 * -1))
                    return;
                await OpenLetter(false);
            }
            // The whole word is paid in the dialog already.
            else if (res.Item1 == SolveCrosswordType.Word)
            {
                await OpenLetter(true);
            }
            ResetHintsCount();
        }

        #endregion override

        #region Method

        private async Task LoadData(bool downloadNew = false)
        {
            // Prevents overlapping downloads.
            if (Downloading)
                return;

            Downloading = true;

            try
            {
                // A set with no rebus left counts as empty, so the next one is downloaded.
                currentPackageModel = await CrosswordService?.GetPackageCrosswordsAsync(downloadNew, null, null, false, PuzzleType.Rebus, false, true);

                Downloading = false;

                await ShowCurrentRebus();
            }
            catch (Exception e)
            {
                Crashes.TrackError(new Exception("REBUS : " + e.Message + " ST :" + e.StackTrace));
                DialogService?.ShowErrorText("Не удалось загрузить набор ребусов. Проверьте, пожалуйста, подключение к сети.", true);
                currentPackageModel = null;
                Downloading = false;
            }
        }

        private async Task ShowCurrentRebus()
        {
            Answer = string.Empty;
            CurrentRebus = currentPackageModel?.Rebuses?.FirstOrDefault();
            if (CurrentRebus == null)
            {
                await LastRebusSolved();
            }
        }

        private async Task OnCheckAnswer()
        {
            if (CurrentRebus == null || Downloading || ShowResult)
                return;

            var correct = string.Equals(Answer?.Trim(), CurrentRebus.Name, StringComparison.OrdinalIgnoreCase);

            ShowResult = true;
            ResultText = correct ? "Правильно!" : "Неправильно!";
            await Task.Delay(DelayForResult);
            ShowResult = false;

            if (correct)
                await NextRebus();
        }

        /// <summary>
        /// The solved rebus leaves the set, which is saved, and counts as solved; the next one is
        /// shown.
        /// </summary>
        private async Task NextRebus()
        {
            await semaphoreSlim.WaitAsync();
            try
            {
                currentPackageModel = await CrosswordService.SolveRebus(currentPackageModel, CurrentRebus.Position).FirstAsync();
            }
            catch (Exception e)
            {
                Crashes.TrackError(new Exception("REBUS SOLVE : " + e.Message));
            }
            finally
            {
                semaphoreSlim.Release();
            }
            RaisePropertyChanged(() => SolvedCountString);
            await ShowCurrentRebus();
        }

        /// <summary>
        /// Opens the first letter not yet opened, or every letter, and saves the opened letters
        /// with the rebus.
        /// </summary>
        private async Task OpenLetter(bool allLetters)
        {
            for (var i = 0; i < CurrentRebus.Name.Length; i++)
            {
                if (CurrentRebus.SolvedCellsPositions?.Contains(i) == true)
                    continue;

                CurrentRebus.AddCellPosition(i);
                CurrentRebus.SetMaxCellPosition(i);
                if (!allLetters)
                    break;
            }
            RaisePropertyChanged(() => Letters);

            await semaphoreSlim.WaitAsync();
            try
            {
                currentPackageModel = await CrosswordService.SolveRebusCell(currentPackageModel, CurrentRebus).FirstAsync();
            }
            catch (Exception e)
            {
                Crashes.TrackError(new Exception("REBUS LETTER : " + e.Message));
            }
            finally
            {
                semaphoreSlim.Release();
            }
        }

        private async Task LastRebusSolved()
        {
            if (await DialogService.DisplayConfirmDialog("Вы отгадали все ребусы текущего набора", "Скачать следующий набор?", "ДА", "Нет", true, true))
            {
                if (!connectivityService.IsConnected)
                {
                    await DialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету", false);
                    // Without a connection the same prompt is shown again until the player either
                    // connects or declines.
                    await LastRebusSolved();
                    return;
                }

                LoadingNextPackage = true;
                await AdbGeneral.ShowInterstial(true);
                await WaitWhenPageWillBeReady();
                LoadingNextPackage = false;
                await LoadData(true);
            }
            else
                await ClosePageForce();
        }

        #endregion
    }
}
