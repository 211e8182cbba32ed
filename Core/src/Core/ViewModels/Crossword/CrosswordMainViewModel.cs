using Core.API.Implementations;
using Core.API.Interfaces;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.Models.MvxMessangers;
using Core.ViewModels.Common;
using Core.ViewModels.Crossword.Dialog;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models;
using CoreStandart2.ViewModels.Crossword;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Core.ViewModels.Crossword
{
    /// <summary>
    /// Screen for every puzzle kind played on the letter grid (crosswords, scanwords, honeycombs,
    /// fillwords). It keeps the clue words of the chosen puzzle, the selected word with its
    /// letters, saves typed letters and solved cells in the package and completes the puzzle once
    /// every word is solved. The grid view reports selections and solved cells; the clue drawers
    /// talk to it through the messenger.
    /// </summary>
    public class CrosswordMainViewModel : BasePuzzleCrosswordViewModel
    {
        private const int tutorial_time_for_drawler = 1500;
        private const int animation_time_for_letter = 100;
        private const int time_to_choose_question = 20_000;

        #region Events

        public Action<bool> GentelmanWordSolvedCorrect;
        public Action SkipSolvedLetterChanged;
        public Action WordChanged;
        public Action<string> SetWordInCrossword;
        public Action<string> RemoveWordFromCrossword;
        public Action<int> ChangeActiveItemInWord;
        public Action WordIsNotConfirmed;
        public Action<bool> DisableDrawlerMenu;
        public Action SelectNextWord;
        public Action<Word> SelectWordOnView;
        public Action<int> SolveLetter;
        public Action<DuelQuickModel> SetDuelWord;
        public Action<bool> OpenDrawlerRight;
        public Action CloseDrawlers;
        public Action SetRandowWord;
        public Action<bool> DuelWordIsCorrect;

        #endregion Events

        #region MvxCommand

        public IMvxAsyncCommand ConfirmWord { get; private set; }
        public IMvxAsyncCommand ClosePage { get; private set; }
        public IMvxAsyncCommand FinishCommand { get; private set; }
        public IMvxAsyncCommand ShowInitialViewModelsCommand { get; private set; }

        #endregion MvxCommand

        #region Properties

        /// <summary>
        /// Static, so the clue drawers can refuse taps while any crossword tutorial runs.
        /// </summary>
        public static bool TutorialInProgress { get; private set; }

        public bool AnimationInProgress { get; set; }

        public bool BlinkingInProgress { get; set; }

        public CancellationTokenSource ChooseQuestionTimer { get; set; }

        public bool ChooseQuestionTimerStopedManualed { get; set; }

        /// <summary>
        /// Milliseconds of the duel turn already gone when the word timer starts.
        /// </summary>
        public int StartTimerOnSolveWord { get; set; }

        public Word LastOnlyQuestionDuelGentalman { get; set; }

        private string _pictogramaQuestion;
        public string PictogramaQuestion
        {
            get => _pictogramaQuestion;
            set => SetProperty(ref _pictogramaQuestion, value);
        }

        public bool SkipSolvedLetterInCrossword { get; private set; }

        /// <summary>
        /// Offline play; online games finish through the duel result instead.
        /// </summary>
        public bool StandartFlow => CrosswordModel != null && CrosswordModel.OnlineType == OnlineType.None;

        /// <summary>
        /// The German crossword shows one question at a time, and the next/previous buttons step
        /// through the questions instead of the grid.
        /// </summary>
        public bool VerticalOrientationNextPrevbuttons => CrosswordModel != null && CrosswordModel.PuzzleType == PuzzleType.CrosswordGerman;

        /// <summary>
        /// Every clue of the puzzle in reading order.
        /// </summary>
        public MvxObservableCollection<Word> HorizontalQuestionListWord { get; private set; }

        #endregion Properties

        #region PrivateField

        private readonly IMvxMessenger _messenger;
        private MvxSubscriptionToken _questionRecive;
        private PackageModel currentPackageModel;
        /// <summary>
        /// The pack clue behind each word, for its answer.
        /// </summary>
        private readonly Dictionary<Word, QuestionModel> _answers = new Dictionary<Word, QuestionModel>();
        /// <summary>
        /// The clue word that the selected letters belong to; null when none is selected.
        /// </summary>
        private Word _activeWord;
        /// <summary>
        /// Static, so every save of every instance runs in order on the package chain.
        /// </summary>
        private static SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);

        #endregion

        #region ctor

        public CrosswordMainViewModel(IMvxMessenger mvxMessenger, IPuzzlesService puzzlesService, IAuthService authService, IDialogService dialogService, IOnlineService onlineService, IConnectivityService connectivityService, IMvxLog mvxLog, IAdbGeneral adbGeneral) : base(puzzlesService, authService, dialogService, onlineService, connectivityService, mvxLog, adbGeneral)
        {
            _messenger = mvxMessenger;
            _questionRecive = mvxMessenger.Subscribe<QuestionReciveMessage>(OnQuestionRecive);
            ConfirmWord = new MvxAsyncCommand(OnConfirmWord);
            ClosePage = new MvxAsyncCommand(OnClosePage);
            FinishCommand = new MvxAsyncCommand(OnFinish);
            ShowInitialViewModelsCommand = new MvxAsyncCommand(OnShowInitialViewModels);
        }

        #endregion ctor

        #region override

        protected override SettingDialogType SettingDialogType => SettingDialogType.Crossword;

        public override Task Initialize()
        {
            SkipSolvedLetterInCrossword = Core.Helpers.Settings.SkipCrosswordSolvedLetter;
            BuildWords();
            // A puzzle opened again after it was finished shows as solved.
            CrosswordSolved = CrosswordModel.isCompleted;
            return base.Initialize();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            if (viewFinishing)
            {
                // The drawers stop listening once the puzzle screen is gone.
                _messenger.Publish(new SelectActiveQuestionMessage(this, false, 0, default(WordPosition), true));
                _questionRecive?.Dispose();
                _questionRecive = null;
            }
        }

        protected override async Task ShowTutorial(bool skipDrawler = false)
        {
            TutorialInProgress = true;
            OpponentActive = true;
            DisableDrawlerMenu?.Invoke(true);
            // The left and then the right clue drawer are shown for a moment, unless the puzzle
            // kind has no drawers worth showing.
            if (!skipDrawler)
            {
                OpenDrawlerRight?.Invoke(false);
                await Task.Delay(tutorial_time_for_drawler);
                CloseDrawlers?.Invoke();
                OpenDrawlerRight?.Invoke(true);
                await Task.Delay(tutorial_time_for_drawler);
                CloseDrawlers?.Invoke();
            }
            // Then the sign blinks four times, as on the other puzzle screens, and settings open.
            for (var i = 0; i < 4; i++)
            {
                ShowSign = true;
                await Task.Delay(tutorial_time_for_sign);
                ShowSign = false;
                await Task.Delay(tutorial_time_for_sign);
            }
            DisableDrawlerMenu?.Invoke(false);
            TutorialInProgress = false;
            OpponentActive = false;
            GoToSetting.Execute();
        }

        protected override void CheckAfterOpenSettings(Core.Models.ApplicationSetting applicationSetting)
        {
            base.CheckAfterOpenSettings(applicationSetting);
            if (applicationSetting.SkipSolvedLetterInCrossword != SkipSolvedLetterInCrossword)
            {
                SkipSolvedLetterInCrossword = applicationSetting.SkipSolvedLetterInCrossword;
                SkipSolvedLetterChanged?.Invoke();
            }
        }

        public override async Task OnGoExitAndSave()
        {
            await SaveTemporaryInDB(string.Empty);
            ManualClosed = true;
            await ClosePageForce();
        }

        protected override async Task OnGoToHintCommand()
        {
            // A solved crossword gets no more hints.
            if (CrosswordSolved)
            {
                return;
            }
            var solvedType = await navigation?.Navigate<CrosswordHintDialogViewModel, Tuple<bool, OnlineType, PuzzleType>, Tuple<SolveCrosswordType, int>>
                   (new Tuple<bool, OnlineType, PuzzleType>(WordIsSelected, CrosswordModel.OnlineType, CrosswordModel.PuzzleType));
            // Null means the hint dialog was dismissed without choosing.
            if (solvedType == null)
            {
                return;
            }
            ResetHintsCount();
            if (await OpenRewardVideoIfExist(solvedType.Item1, solvedType.Item2))
            {
                return;
            }
            await SolveByHint(solvedType.Item1, solvedType.Item2);
            // The grid applies the hint too; it changes the UI, so it runs on the main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                SolveCrossword?.Invoke(solvedType.Item1);
            });
        }

        protected override void SetActiveChar(CrosswordChar currentChar)
        {
            if (currentChar == null || SelectedWord == null)
            {
                return;
            }
            SetActivePosition(currentChar.Postion);
        }

        /// <summary>
        /// Drops the selection: no word and no letters are selected, in the drawers either.
        /// </summary>
        public override void ClearSelectedWord()
        {
            _activeWord = null;
            SelectedWord = new MvxObservableCollection<CrosswordChar>();
            WordIsSelected = false;
            _messenger.Publish(new SelectActiveQuestionMessage(this, false, 0, default(WordPosition)));
            WordChanged?.Invoke();
        }

        protected override void SetCrosswordPingPongWord(DuelQuickModel duel)
        {
            base.SetCrosswordPingPongWord(duel);
            SetDuelWord?.Invoke(duel);
        }

        protected override async Task<bool> SetDuelCheckResult(CheckDuelResult result)
        {
            // When the turn comes to this player, the word timer starts where the server says the
            // turn already is, and a word must be chosen in time.
            if (result.ActiveUser.Result)
            {
                StartTimerOnSolveWord = result.ActiveUser.TimeInSecAtLeast * 1000;
                _ = StartChooseQuestionTimer();
            }
            return true;
        }

        #endregion override

        #region Method

        /// <summary>
        /// Called by the grid whenever its selection changes: the word's letters become the
        /// selected letters, the active one at position. Missing values, solved flags or answers
        /// are taken from the puzzle.
        /// </summary>
        public void SetWord(int length, int position, string[] values, int number, bool[] solvedCells, WordPosition wordPosition, string[] answers)
        {
            _activeWord = FindWord(number, wordPosition);
            SetSelectedLetters(length, position, values, solvedCells, answers);
            _messenger.Publish(new SelectActiveQuestionMessage(this, true, number, wordPosition, false, "", "", true));
        }

        /// <summary>
        /// Selects the next unsolved question after the current one, wrapping round.
        /// </summary>
        public void SelectNextGermanWord()
        {
            SelectNeighbourQuestion(1);
        }

        public void SelectPreviousGermanWord()
        {
            SelectNeighbourQuestion(-1);
        }

        /// <summary>
        /// Stores a letter typed in the grid; it is saved with the other temporary values.
        /// </summary>
        public void SetTemporaryWord(string value, int row, int column)
        {
            if (CrosswordModel == null)
            {
                return;
            }
            if (CrosswordModel.TempValues == null)
            {
                CrosswordModel.TempValues = new string[CrosswordModel.answersArray.Length][];
                for (var i = 0; i < CrosswordModel.TempValues.Length; i++)
                {
                    CrosswordModel.TempValues[i] = new string[CrosswordModel.answersArray.Length];
                }
            }
            CrosswordModel.TempValues[row][column] = value;
        }

        /// <summary>
        /// Types a letter into the active cell of the selected word (a solved cell keeps its
        /// letter, so the next free one takes it) and moves on to the next free cell.
        /// </summary>
        public void AddCharacterToWord(char letter)
        {
            var character = letter.ToString();
            if (SelectedWord == null || SelectedWord.Count == 0)
            {
                return;
            }
            var active = SelectedWord.FirstOrDefault(c => c.IsActive) ?? SelectedWord[0];
            var target = SelectedWord.Skip(active.Postion).FirstOrDefault(c => !c.Solved);
            if (target == null)
            {
                return;
            }
            target.Value = character;
            SetTemporaryLetter(target.Postion, character);
            var next = SelectedWord.Skip(target.Postion + 1).FirstOrDefault(c => !c.Solved);
            SetActivePosition(next?.Postion ?? target.Postion);
        }

        /// <summary>
        /// Erases the last typed letter before the active cell, or the active cell itself, and
        /// makes that cell active.
        /// </summary>
        public void RemoveLastCahrackterOnWord()
        {
            if (SelectedWord == null || SelectedWord.Count == 0)
            {
                return;
            }
            var active = SelectedWord.FirstOrDefault(c => c.IsActive) ?? SelectedWord[SelectedWord.Count - 1];
            var target = SelectedWord.Take(active.Postion + 1).LastOrDefault(c => !c.Solved && !string.IsNullOrEmpty(c.Value));
            if (target == null)
            {
                return;
            }
            target.Value = null;
            SetTemporaryLetter(target.Postion, null);
            SetActivePosition(target.Postion);
        }

        /// <summary>
        /// After the letter at position was opened, the first free letter after it (wrapping
        /// round) becomes active.
        /// </summary>
        public void SelectFirstFreePosition(int position)
        {
            if (SelectedWord == null || SelectedWord.Count == 0)
            {
                return;
            }
            var next = SelectedWord.Skip(position + 1).FirstOrDefault(c => !c.Solved) ?? SelectedWord.FirstOrDefault(c => !c.Solved);
            if (next != null)
            {
                SetActivePosition(next.Postion);
            }
        }

        /// <summary>
        /// Fills the selected word with its answer; in a duel ConfirmWord then sends it.
        /// </summary>
        public void SolveWordGentalmanDuel()
        {
            if (SelectedWord == null)
            {
                return;
            }
            foreach (var item in SelectedWord)
            {
                item.Value = item.Answer;
                item.Solved = true;
            }
        }

        /// <summary>
        /// Marks solved the cells of word: all of them with allposition or position -1, otherwise
        /// the one at position. The cells are saved in the package, the words they complete are
        /// marked (and, with notifyMenu, struck out in the drawers), and the puzzle is completed
        /// when no word is left.
        /// </summary>
        public async Task UpdateQuestionStatus(Word word, int position = -1, bool allposition = false, bool notifyMenu = false)
        {
            if (word == null || CrosswordModel == null)
            {
                return;
            }
            var current = FindWord(word.Number, word.WordPosition);
            var cells = word.Cells ?? current?.Cells;
            var wholeWord = allposition || position == -1;
            if (cells == null || cells.Count == 0)
            {
                // Honeycomb words have no cells here; a whole word is still counted as solved.
                if (wholeWord && current != null && !current.Completed)
                {
                    current.Completed = true;
                    if (notifyMenu)
                    {
                        NotificationLeftAndRightMenuCompletedWord(current.Number, current.WordPosition);
                    }
                    await CheckIfCrosswordSolved();
                }
                return;
            }
            var solvedCells = wholeWord ? cells : new List<TempCell> { cells[position] };
            // A whole fillword word is saved with its clue, which is then marked found.
            var question = CrosswordModel.IsFillword && wholeWord && current != null ? _answers[current] : null;
            await SaveSolvedCells(solvedCells, question, notifyMenu);
        }

        /// <summary>
        /// Saves cells the grid reports as solved; for fillwords word is the clue they spell.
        /// </summary>
        public async Task SaveArrayAnswer(List<TempCell> cells, QuestionModel word = null)
        {
            if (cells == null || cells.Count == 0 || CrosswordModel == null)
            {
                return;
            }
            await SaveSolvedCells(cells, word, true);
        }

        /// <summary>
        /// Saves fillword cells marked by a hint, and the lines drawn between them.
        /// </summary>
        public async Task SaveDelightedAnswers(List<FillwordLineCell> cells, List<FillwordLineCell> lines = null)
        {
            if (cells == null || cells.Count == 0 || CrosswordModel == null)
            {
                return;
            }
            foreach (var cell in cells)
            {
                CrosswordModel.HighlitedItems[cell.Row][cell.Column] = true;
            }
            await SavePackage(() => CrosswordService.UpdateDelightedAsync(currentPackageModel, CrosswordModel.positionOnPackage, cells, lines), "CROSSWORD DELIGHTED");
        }

        /// <summary>
        /// Saves the letters typed so far (and, for ForPlaceWord, which words are placed; words
        /// names one more) so an unfinished puzzle opens as it was left.
        /// </summary>
        public async Task SaveTemporaryInDB(string words)
        {
            if (CrosswordModel == null)
            {
                return;
            }
            List<string> highlited = null;
            if (CrosswordModel.PuzzleType == PuzzleType.ForPlaceWord)
            {
                highlited = _answers.Keys.Where(c => c.Highlited).Select(c => c.Text).ToList();
                if (!string.IsNullOrEmpty(words))
                {
                    highlited.Add(words);
                }
            }
            CrosswordService.UpdateModelWithTempValues(CrosswordModel, CrosswordModel.TempValues, highlited);
            await SavePackage(() => CrosswordService.UpdateTemporaryAnswers(currentPackageModel, CrosswordModel.positionOnPackage, CrosswordModel), "CROSSWORD TEMPORARY");
        }

        /// <summary>
        /// Marks the puzzle complete in the package, counts it as solved and fetches the prize
        /// facts. Runs once: a completed puzzle is left as it is.
        /// </summary>
        public async Task CompleteCrossword()
        {
            if (CrosswordModel == null || CrosswordModel.isCompleted)
            {
                return;
            }
            CrosswordModel.isCompleted = true;
            Core.Helpers.Settings.SolvedAnonimUserCrossword++;
            CountSolvedCrosswords = Core.Helpers.Settings.SolvedAnonimUserCrossword;
            await SavePackage(() => CrosswordService.CompleteCrossword(currentPackageModel, CrosswordModel.positionOnPackage), "CROSSWORD FINISH");
            await CompleteCrosswordSendOnServer();
        }

        /// <summary>
        /// Strikes the word out in both clue drawers.
        /// </summary>
        public void NotificationLeftAndRightMenuCompletedWord(int number, WordPosition wordPosition)
        {
            var word = FindWord(number, wordPosition);
            if (word != null)
            {
                word.Completed = true;
            }
            _messenger.Publish(new SolveWordOnMenuMessage(this, number, wordPosition));
        }

        /// <summary>
        /// Tells the drawers that the placed words whose letters were overwritten are no longer in
        /// place.
        /// </summary>
        public void DeselectHighlitedWords(List<string> words)
        {
            _messenger.Publish(new SelectActiveQuestionMessage(this, words));
        }

        /// <summary>
        /// With unselect the drawers drop their active clue; wordCompleted also strikes the
        /// current question out.
        /// </summary>
        public void UnselectActiveItemInList(bool unselect, bool wordCompleted = false)
        {
            if (!unselect)
            {
                return;
            }
            _messenger.Publish(new SelectActiveQuestionMessage(this, false, 0, default(WordPosition)));
            if (wordCompleted && CurrentQuestion != null)
            {
                NotificationLeftAndRightMenuCompletedWord(CurrentQuestion.Number, CurrentQuestion.WordPosition);
            }
        }

        public void CantAddWordForPlace()
        {
            DialogService?.ShowErrorText("Это слово не подходит: оно расходится с уже открытыми буквами.", true, false);
        }

        /// <summary>
        /// Abrakadabra: a cell was shown or hidden in the grid. The puzzle is solved when every
        /// extra cell is hidden.
        /// </summary>
        public async Task ChangeAbrakadabraVisibility(int row, int column, bool visible)
        {
            if (CrosswordModel?.VisibileItems == null)
            {
                return;
            }
            CrosswordModel.VisibileItems[row][column] = visible;
            CrosswordModel.progress = CrosswordModel.progress;
            await SaveTemporaryInDB(string.Empty);
            await CheckIfCrosswordSolved();
        }

        public void OnOpenAllCharsInCrosswordNumber()
        {
            ResetHintsCount();
        }

        public void OnOpenAllCharsInCrosswordNumberWrong()
        {
            DialogService?.ShowErrorText("Буква вписана неправильно.", true, false);
        }

        /// <summary>
        /// The letters of the solved word light up one after another.
        /// </summary>
        public async Task StartAnimationAsync()
        {
            foreach (var item in SelectedWord.ToList())
            {
                item.IsActive = true;
                await Task.Delay(animation_time_for_letter);
                item.IsActive = false;
            }
        }

        /// <summary>
        /// The clue words that lie on the grid, built from the pack clues. Classic and scanword
        /// clues start at 1-based column X and row Y; fillword clues list their cells. Honeycomb
        /// words run round their cells, which only the grid knows, so they get none.
        /// </summary>
        private void BuildWords()
        {
            _answers.Clear();
            var words = new List<Word>();
            var questions = CrosswordModel.ApiQuestions ?? new List<QuestionModel>();
            if (CrosswordModel.progress == null)
            {
                var size = Math.Max(CrosswordModel.size.width, CrosswordModel.size.height);
                CrosswordModel.progress = new bool[size, size];
            }
            if (CrosswordModel.IsFillword || CrosswordModel.IsCourtType)
            {
                for (var i = 0; i < questions.Count; i++)
                {
                    var cells = questions[i].FillwordCells?.Select(p => new TempCell { Row = p.X, Column = p.Y }).ToList();
                    words.Add(CreateWord(questions[i], i + 1, WordPosition.Horizontal, cells, false));
                }
            }
            else
            {
                // Each start cell gets a number in reading order; the across and the down word
                // that start there share it.
                var starts = questions.Select(q => new Tuple<int, int>(q.StartPosition.Y, q.StartPosition.X))
                    .Distinct().OrderBy(c => c.Item1).ThenBy(c => c.Item2).ToList();
                // Only crosswords number their clues in the list; the German crossword hides where
                // its questions are, and scanwords and ForPlaceWord show plain texts.
                var numbered = !CrosswordModel.IsScanwordType && CrosswordModel.PuzzleType != PuzzleType.CrosswordGerman && CrosswordModel.PuzzleType != PuzzleType.ForPlaceWord;
                foreach (var question in questions.OrderBy(c => c.StartPosition.Y).ThenBy(c => c.StartPosition.X))
                {
                    var horizontal = question.Type == QuestionType.Horizontal;
                    var cells = new List<TempCell>();
                    for (var i = 0; i < question.AnswerLength; i++)
                    {
                        cells.Add(new TempCell
                        {
                            Row = question.StartPosition.Y - 1 + (horizontal ? 0 : i),
                            Column = question.StartPosition.X - 1 + (horizontal ? i : 0)
                        });
                    }
                    var number = starts.IndexOf(new Tuple<int, int>(question.StartPosition.Y, question.StartPosition.X)) + 1;
                    words.Add(CreateWord(question, number, horizontal ? WordPosition.Horizontal : WordPosition.Vertical, cells, numbered));
                }
            }
            // ForPlaceWord keeps which words were placed by their question text.
            if (CrosswordModel.PuzzleType == PuzzleType.ForPlaceWord && CrosswordModel.Higlited != null)
            {
                foreach (var word in words)
                {
                    var index = CrosswordModel.questions.IndexOf(word.Text);
                    word.Highlited = index != -1 && CrosswordModel.Higlited[index];
                }
            }
            HorizontalQuestionListWord = new MvxObservableCollection<Word>(words);
            RaisePropertyChanged(() => HorizontalQuestionListWord);
        }

        private Word CreateWord(QuestionModel question, int number, WordPosition wordPosition, List<TempCell> cells, bool numbered)
        {
            var word = new Word
            {
                Number = number,
                WordPosition = wordPosition,
                Cells = cells,
                StartRow = cells?.FirstOrDefault()?.Row ?? 0,
                StartColumn = cells?.FirstOrDefault()?.Column ?? 0,
                Lenght = question.AnswerLength,
                Text = question.Question,
                // The line the drawer shows for the clue.
                ResultString = numbered ? $"{number}. {question.Question}" : question.Question
            };
            word.Completed = question.FillwordCompleted || (cells != null && cells.Count > 0 && cells.All(IsCellSolved));
            _answers[word] = question;
            return word;
        }

        private Word FindWord(int number, WordPosition wordPosition)
        {
            return _answers.Keys.FirstOrDefault(c => c.Number == number && c.WordPosition == wordPosition);
        }

        private TempCell GetCell(Word word, int position)
        {
            if (word?.Cells == null || position < 0 || position >= word.Cells.Count)
            {
                return null;
            }
            return word.Cells[position];
        }

        /// <summary>
        /// Stores value as the typed letter of the grid cell at position of the active word.
        /// </summary>
        private void SetTemporaryLetter(int position, string value)
        {
            var cell = GetCell(_activeWord, position);
            if (cell != null)
            {
                SetTemporaryWord(value, cell.Row, cell.Column);
            }
        }

        private bool IsCellSolved(TempCell cell)
        {
            return cell != null && CrosswordModel.progress[cell.Row, cell.Column];
        }

        private string GetTemporaryValue(TempCell cell)
        {
            if (cell == null || CrosswordModel.TempValues == null)
            {
                return null;
            }
            return CrosswordModel.TempValues[cell.Row][cell.Column];
        }

        /// <summary>
        /// Builds the selected letters of _activeWord. A solved cell shows its answer letter,
        /// any other the letter typed there.
        /// </summary>
        private void SetSelectedLetters(int length, int position, string[] values, bool[] solvedCells, string[] answers)
        {
            var answer = _activeWord != null ? _answers[_activeWord].Answer : null;
            var letters = new MvxObservableCollection<CrosswordChar>();
            for (var i = 0; i < length; i++)
            {
                var cell = GetCell(_activeWord, i);
                var letter = new CrosswordChar
                {
                    Postion = i,
                    Answer = answers != null && i < answers.Length ? answers[i] : answer != null && i < answer.Length ? answer[i].ToString() : null,
                    Solved = solvedCells != null && i < solvedCells.Length ? solvedCells[i] : IsCellSolved(cell),
                    IsActive = i == position
                };
                letter.Value = values != null && i < values.Length ? values[i] : letter.Solved ? letter.Answer : GetTemporaryValue(cell);
                letters.Add(letter);
            }
            SelectedWord = letters;
            WordIsSelected = letters.Count > 0;
            WordChanged?.Invoke();
        }

        /// <summary>
        /// Selects a clue word by itself (from a drawer or the question buttons): it becomes the
        /// current question, its first free letter active, and with showOnGrid the grid selects
        /// it too.
        /// </summary>
        private void SelectWord(Word word, bool showOnGrid)
        {
            _activeWord = word;
            var answer = _answers[word].Answer ?? string.Empty;
            // The first empty cell is active, else the first one not solved.
            var position = word.Cells == null ? 0 : word.Cells.FindIndex(c => !IsCellSolved(c) && string.IsNullOrEmpty(GetTemporaryValue(c)));
            if (position == -1)
            {
                position = word.Cells == null ? 0 : Math.Max(0, word.Cells.FindIndex(c => !IsCellSolved(c)));
            }
            SetSelectedLetters(answer.Length, position, null, null, null);
            CurrentQuestion = word;
            _messenger.Publish(new SelectActiveQuestionMessage(this, true, word.Number, word.WordPosition, false, "", "", true));
            if (showOnGrid)
            {
                SelectWordOnView?.Invoke(word);
            }
        }

        private void SelectNeighbourQuestion(int step)
        {
            var list = HorizontalQuestionListWord;
            if (list == null || list.Count == 0)
            {
                return;
            }
            var index = CurrentQuestion == null ? -1 : list.IndexOf(CurrentQuestion);
            if (index == -1)
            {
                index = step > 0 ? -1 : 0;
            }
            for (var i = 1; i <= list.Count; i++)
            {
                var word = list[((index + step * i) % list.Count + list.Count) % list.Count];
                if (!word.Completed)
                {
                    // The German grid must not give away where its question lies.
                    SelectWord(word, !VerticalOrientationNextPrevbuttons);
                    return;
                }
            }
        }

        private void SetActivePosition(int position)
        {
            foreach (var item in SelectedWord)
            {
                item.IsActive = item.Postion == position;
            }
            ChangeActiveItemInWord?.Invoke(position);
        }

        /// <summary>
        /// The clue drawers send the clue tapped. A clue taken back from the grid is removed
        /// first; ForPlaceWord then places the tapped word in the selected grid word, and every
        /// other kind selects the clue's word.
        /// </summary>
        private void OnQuestionRecive(QuestionReciveMessage message)
        {
            if (message == null || CrosswordModel == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(message.RemoveWordFromCrossword))
            {
                RemovePlacedWord(message.RemoveWordFromCrossword);
                RemoveWordFromCrossword?.Invoke(message.RemoveWordFromCrossword);
            }
            if (message.OnlyRemove || message.Question == null)
            {
                return;
            }
            if (CrosswordModel.PuzzleType == PuzzleType.ForPlaceWord)
            {
                PlaceWord(message.Question.Text);
                return;
            }
            var word = FindWord(message.Question.Number, message.Question.WordPosition);
            if (word != null)
            {
                SelectWord(word, true);
            }
        }

        /// <summary>
        /// ForPlaceWord: writes the word into the selected grid word when it has as many letters
        /// and agrees with the letters already opened there.
        /// </summary>
        private void PlaceWord(string text)
        {
            if (_activeWord?.Cells == null || string.IsNullOrEmpty(text) || text.Length != _activeWord.Cells.Count)
            {
                return;
            }
            for (var i = 0; i < SelectedWord.Count; i++)
            {
                if (SelectedWord[i].Solved && SelectedWord[i].Answer != text[i].ToString())
                {
                    CantAddWordForPlace();
                    return;
                }
            }
            for (var i = 0; i < _activeWord.Cells.Count; i++)
            {
                SetTemporaryWord(text[i].ToString(), _activeWord.Cells[i].Row, _activeWord.Cells[i].Column);
                SelectedWord[i].Value = text[i].ToString();
            }
            SetWordInCrossword?.Invoke(text);
            _messenger.Publish(new SelectActiveQuestionMessage(this, true, _activeWord.Number, _activeWord.WordPosition, false, text));
        }

        /// <summary>
        /// Clears the unsolved letters of the grid word that holds text.
        /// </summary>
        private void RemovePlacedWord(string text)
        {
            var placed = _answers.Keys.FirstOrDefault(w => w.Cells != null && string.Concat(w.Cells.Select(GetTemporaryValue)) == text);
            if (placed != null)
            {
                ClearTypedLetters(placed);
            }
        }

        private void ClearTypedLetters(Word word)
        {
            foreach (var cell in word.Cells.Where(c => !IsCellSolved(c)))
            {
                SetTemporaryWord(null, cell.Row, cell.Column);
            }
        }

        /// <summary>
        /// Marks cells solved here and in the package, then marks the words they complete.
        /// </summary>
        private async Task SaveSolvedCells(List<TempCell> cells, QuestionModel question, bool notifyMenu)
        {
            foreach (var cell in cells)
            {
                CrosswordModel.progress[cell.Row, cell.Column] = true;
            }
            if (question != null)
            {
                question.FillwordCompleted = true;
            }
            // Raises the progress change for the puzzle list.
            CrosswordModel.progress = CrosswordModel.progress;
            await SavePackage(() => CrosswordService.UpdateAnswerAsync(currentPackageModel, CrosswordModel.positionOnPackage, cells, question), "CROSSWORD ANSWER");
            foreach (var word in _answers.Keys.Where(c => !c.Completed && c.Cells != null && c.Cells.Count > 0 && c.Cells.All(IsCellSolved)).ToList())
            {
                word.Completed = true;
                if (notifyMenu)
                {
                    NotificationLeftAndRightMenuCompletedWord(word.Number, word.WordPosition);
                }
            }
            await CheckIfCrosswordSolved();
        }

        /// <summary>
        /// Runs one save of the package after the saves before it; the saved package replaces the
        /// current one, and a failure is reported with marker and leaves it as it was.
        /// </summary>
        private async Task SavePackage(Func<IObservable<PackageModel>> save, string marker)
        {
            await semaphoreSlim.WaitAsync();
            try
            {
                currentPackageModel = await save().FirstAsync();
            }
            catch (Exception e)
            {
                Crashes.TrackError(new Exception($"{e.Message}{marker}"));
            }
            finally
            {
                semaphoreSlim.Release();
            }
        }

        private async Task CheckIfCrosswordSolved()
        {
            var solved = CrosswordModel.PuzzleType == PuzzleType.Abrakadabra
                ? FindAbrakadabraCell(true, false) == null
                : _answers.Count > 0 && _answers.Keys.All(c => c.Completed);
            if (!solved || CrosswordModel.isCompleted)
            {
                return;
            }
            await CompleteCrossword();
            CrosswordSolved = true;
        }

        /// <summary>
        /// Checks the typed letters of the selected word against its answer. A right word is
        /// saved as solved; a wrong one stays as typed.
        /// </summary>
        private async Task OnConfirmWord()
        {
            if (_activeWord == null || SelectedWord == null || SelectedWord.Count == 0 || CrosswordSolved)
            {
                return;
            }
            var correct = SelectedWord.All(c => string.Equals(c.Value, c.Answer, StringComparison.OrdinalIgnoreCase));
            GentelmanWordSolvedCorrect?.Invoke(correct);
            if (IsOnlineGame)
            {
                DuelWordIsCorrect?.Invoke(correct);
            }
            if (!correct)
            {
                WordIsNotConfirmed?.Invoke();
                return;
            }
            SolveWordGentalmanDuel();
            await UpdateQuestionStatus(_activeWord, -1, true, true);
        }

        /// <summary>
        /// Applies a hint chosen in the hint dialog to the selected word. The dialog has already
        /// taken the hints, except for the Abrakadabra letter and the fillword first letters,
        /// which are paid here.
        /// </summary>
        private async Task SolveByHint(SolveCrosswordType type, int hintCount)
        {
            if (type == SolveCrosswordType.Letter && CrosswordModel.PuzzleType == PuzzleType.Abrakadabra)
            {
                // One extra cell is hidden.
                if (!await PayHints(-hintCount))
                {
                    return;
                }
                var extra = FindAbrakadabraCell(true, false);
                if (extra != null)
                {
                    await ChangeAbrakadabraVisibility(extra.Item1, extra.Item2, false);
                    return;
                }
            }
            else if (type == SolveCrosswordType.Letter)
            {
                var letter = SelectedWord?.FirstOrDefault(c => c.IsActive && !c.Solved) ?? SelectedWord?.FirstOrDefault(c => !c.Solved);
                if (_activeWord == null || letter == null)
                {
                    return;
                }
                letter.Value = letter.Answer;
                letter.Solved = true;
                SetTemporaryLetter(letter.Postion, letter.Answer);
                SolveLetter?.Invoke(letter.Postion);
                await UpdateQuestionStatus(_activeWord, letter.Postion, false, true);
                SelectFirstFreePosition(letter.Postion);
            }
            else if (type == SolveCrosswordType.Word && CrosswordModel.PuzzleType == PuzzleType.Pictograma)
            {
                // The pictogram's word hint shows the question of the selected word.
                PictogramaQuestion = _activeWord?.Text;
            }
            else if (type == SolveCrosswordType.Word || type == SolveCrosswordType.OpenAllWord)
            {
                if (_activeWord == null)
                {
                    return;
                }
                foreach (var letter in SelectedWord)
                {
                    letter.Value = letter.Answer;
                    letter.Solved = true;
                    SetTemporaryLetter(letter.Postion, letter.Answer);
                }
                await UpdateQuestionStatus(_activeWord, -1, true, true);
                if (!CrosswordSolved && !VerticalOrientationNextPrevbuttons)
                {
                    SelectNextWord?.Invoke();
                }
            }
            else if (type == SolveCrosswordType.FindGermanWord && CrosswordModel.IsFillword)
            {
                // The first letter of every unfound word is marked.
                if (!await PayHints(-hintCount))
                {
                    return;
                }
                var cells = _answers.Keys.Where(c => !c.Completed && c.Cells != null && c.Cells.Count > 0)
                    .Select(c => new FillwordLineCell { Row = c.Cells[0].Row, Column = c.Cells[0].Column }).ToList();
                await SaveDelightedAnswers(cells);
            }
            else if (type == SolveCrosswordType.FindGermanWord && CrosswordModel.PuzzleType == PuzzleType.CrosswordGerman)
            {
                // The current question's word is shown in the grid.
                if (CurrentQuestion != null)
                {
                    SelectWord(CurrentQuestion, true);
                }
            }
            else if (type == SolveCrosswordType.FindGermanWord && CrosswordModel.PuzzleType == PuzzleType.Abrakadabra)
            {
                // An answer cell the player hid is shown again.
                var hidden = FindAbrakadabraCell(false, true);
                if (hidden != null)
                {
                    await ChangeAbrakadabraVisibility(hidden.Item1, hidden.Item2, true);
                }
            }
            else if (type == SolveCrosswordType.FindGermanWord)
            {
                // The first word with a wrong letter typed gets its typed letters cleared, and is
                // selected.
                var wrong = HorizontalQuestionListWord.FirstOrDefault(w => w.Cells != null && w.Cells.Where((c, i) => !IsCellSolved(c)
                    && !string.IsNullOrEmpty(GetTemporaryValue(c)) && !string.Equals(GetTemporaryValue(c), _answers[w].Answer[i].ToString(), StringComparison.OrdinalIgnoreCase)).Any());
                if (wrong != null)
                {
                    var text = string.Concat(wrong.Cells.Select(GetTemporaryValue));
                    ClearTypedLetters(wrong);
                    // A word placed there (ForPlaceWord) is free again.
                    foreach (var placed in _answers.Keys.Where(c => c.Highlited && c.Text == text))
                    {
                        placed.Highlited = false;
                    }
                    RemoveWordFromCrossword?.Invoke(text);
                    SelectWord(wrong, true);
                    await SaveTemporaryInDB(string.Empty);
                }
            }
            else if (type == SolveCrosswordType.FindQuestionGermanWord && _activeWord != null)
            {
                // The question of the word selected in the grid is shown.
                CurrentQuestion = _activeWord;
            }
            ResetHintsCount();
        }

        /// <summary>
        /// The first Abrakadabra cell (row, column) that is shown as visible says and holds an
        /// answer letter as shouldBeVisible says; null when there is none.
        /// </summary>
        private Tuple<int, int> FindAbrakadabraCell(bool visible, bool shouldBeVisible)
        {
            for (var i = 0; i < CrosswordModel.VisibileItems.Length; i++)
            {
                for (var j = 0; j < CrosswordModel.VisibileItems[i].Length; j++)
                {
                    if (CrosswordModel.VisibileItems[i][j] == visible && CrosswordModel.ShouldBeVisibleItems[i][j] == shouldBeVisible)
                    {
                        return new Tuple<int, int>(i, j);
                    }
                }
            }
            return null;
        }

        private async Task StartChooseQuestionTimer()
        {
            ChooseQuestionTimerStopedManualed = false;
            ChooseQuestionTimer = new CancellationTokenSource();
            try
            {
                await Task.Delay(time_to_choose_question, ChooseQuestionTimer.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }
            // No word was chosen in time, so the grid picks one.
            if (!ChooseQuestionTimerStopedManualed)
            {
                SetRandowWord?.Invoke();
            }
        }

        /// <summary>
        /// Opens the two clue drawers: across clues on the left, down clues on the right.
        /// </summary>
        private async Task OnShowInitialViewModels()
        {
            var horizontal = HorizontalQuestionListWord.Where(c => c.WordPosition == WordPosition.Horizontal);
            var vertical = HorizontalQuestionListWord.Where(c => c.WordPosition != WordPosition.Horizontal);
            await navigation.Navigate<CrosswordMenuLeftViewModel, CrossWordMenuParametrs>(new CrossWordMenuParametrs
            {
                PuzzleType = CrosswordModel.PuzzleType,
                Words = new MvxObservableCollection<Word>(horizontal)
            });
            await navigation.Navigate<CrosswordMenuRightViewModel, CrossWordMenuParametrs>(new CrossWordMenuParametrs
            {
                PuzzleType = CrosswordModel.PuzzleType,
                Words = new MvxObservableCollection<Word>(vertical)
            });
        }

        /// <summary>
        /// Leaves without saving the typed letters.
        /// </summary>
        private async Task OnClosePage()
        {
            ManualClosed = true;
            await ClosePageForce();
        }

        /// <summary>
        /// After a solved puzzle: the prize facts, then back to the puzzle list with the model.
        /// </summary>
        private async Task OnFinish()
        {
            await ShowFacts();
            ManualClosed = true;
            await ClosePageForce();
        }

        #endregion
    }
}
