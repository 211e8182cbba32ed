/*
 * Runs a true-or-false quiz screen. It shows one statement at a time, checks the player's True or
 * False answer, and then either moves ahead locally or, in duel modes, sends the outcome to the
 * online service. In single-player mode (OnlineType.None), LoadData fetches a package and
 * ShowPopUpAnswer shows the verdict. HidePopupAndNextWord then calls SelectNextWord, which updates
 * the counters, saves progress through UpdateQuestionStatus, and moves to the next statement or to
 * LastCrosswordSolved. In duels, base-class timer and result hooks reach SetDuelCheckResult,
 * changePlayerStep and SendDuelWord, and _confirmProgress keeps two sends from overlapping. The
 * reveal-answer popup is awaited through a TaskCompletionSource that two commands complete.
 */
using Core.API.Interfaces;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels;
using Core.ViewModels.Crossword;
using Core.ViewModels.Crossword.Dialog;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using CoreStandart2.Infastructure.Abstraction;
using PuzzleType = Core.Models.Enums.PuzzleType;

namespace CoreStandart2.ViewModels.Crossword
{
    public class TrueOrLieViewModel : BasePuzzleViewModel
    {
        /// <summary>
        /// Labels built with string.Format. For example, template_sentence with 5 produces the
        /// label for sentence number 5, and the last two templates feed the wrong-answer and duel
        /// hint labels.
        /// </summary>
        private const string template = "{0} из {1}";
        private const string template_sentence = "Фраза № {0}";
        private const string template_wrong_answer = "Неправильных ответов у вас:       {0}";
        private const string template_count_hints_online = "У вас подсказок:       {0}";

        /// <summary>
        /// Limit in seconds used by SetDuelCheckResult. If the active user's elapsed time exceeds
        /// 22, the turn passes; otherwise the remaining seconds become the duel countdown.
        /// </summary>
        private const int confirmWordTime = 22;

        /// <summary>
        /// Milliseconds the verdict stays visible before moving to the next statement or sending
        /// the duel word.
        /// </summary>
        private int DelayForResult = 1000;

        /// <summary>
        /// Hints charged for revealing a correct answer; SubtractHint charges 0 instead when
        /// _advDisabledAndHints is set.
        /// </summary>
        public const int hintForOpenAnswer = 1;

        #region MvxCommand

        public IMvxAsyncCommand ItIsTrue { get; private set; }
        public IMvxAsyncCommand ItIsFalse { get; private set; }
        public IMvxCommand DownloadNewPackage { get; private set; }
        public IMvxCommand ShowCorrectAnswer { get; private set; }
        public IMvxCommand NotShowCorrectAnswer { get; private set; }

        #endregion MvxCommand

        #region Properties

        /// <summary>
        /// True only while ShowPopUpAnswer is waiting for the player's choice on the reveal-answer
        /// popup.
        /// </summary>
        private bool _isShowCorrectAnswerPopup;

        public bool IsShowCorrectAnswerPopup
        {
            get => _isShowCorrectAnswerPopup;
            set => SetProperty(ref _isShowCorrectAnswerPopup, value);
        }

        private string _showCorrectAnswer;

        public string ShowCorrectAnswerText
        {
            get => _showCorrectAnswer;
            set => SetProperty(ref _showCorrectAnswer, value);
        }

        private long _allCount;

        /// <summary>
        /// The setter raises change notification and copies the value into
        /// CrosswordModel.TrueOrLieAll, skipping the copy while CrosswordModel is null.
        /// AllCountSolved follows the same pattern.
        /// </summary>
        public long AllCount
        {
            get => _allCount;
            set
            {
                SetProperty(ref _allCount, value);
                if (CrosswordModel != null)
                    CrosswordModel.TrueOrLieAll = value;
            }
        }
        private int _allCountSolved;

        public int AllCountSolved
        {
            get => _allCountSolved;
            set
            {
                SetProperty(ref _allCountSolved, value);
                if (CrosswordModel != null)
                    CrosswordModel.TrueOrLieCountAllSolved = value;
            }
        }
        private int _currentCount;

        /// <summary>
        /// Unlike AllCount, this setter and CurrentCountSolved's write the field directly and raise
        /// no property change; they only mirror the value into CrosswordModel.
        /// </summary>
        public int CurrentCount
        {
            get => _currentCount;
            set
            {
                _currentCount = value;
                if (CrosswordModel != null)
                    CrosswordModel.TrueOrLieCurrent = value;
            }
        }
        private int _currentCountSolved;

        public int CurrentCountSolved
        {
            get => _currentCountSolved;
            set
            {
                _currentCountSolved = value;
                if (CrosswordModel != null)
                    CrosswordModel.TrueOrLieCountCurrentSolved = value;
            }
        }

        private int _numberSentense;

        /// <summary>
        /// Only the formatted NumberSentenceString label gets a change notification here, not
        /// NumberSentense itself.
        /// </summary>
        public int NumberSentense
        {
            get => _numberSentense;
            set
            {
                _numberSentense = value;
                RaisePropertyChanged(() => NumberSentenceString);
            }
        }

        private string _question;

        public string Question
        {
            get => _question;
            set => SetProperty(ref _question, value);
        }

        /// <summary>
        /// True when the list is null or empty; PackageSolved and LastCrosswordSolved set the list
        /// to null to reach this state.
        /// </summary>
        public bool PackageEmpty => _trueOrLieViewModels == null || _trueOrLieViewModels.Count == 0;

        private TrueOrLieModel _currentTrueOrLieModel;

        /// <summary>
        /// A non-null model pushes its Question and Position into the bound properties. Null clears
        /// only the question text, so NumberSentense keeps its previous value.
        /// </summary>
        public TrueOrLieModel CurrentTrueOrLieModel
        {
            get => _currentTrueOrLieModel;
            set
            {
                _currentTrueOrLieModel = value;

                if (value != null)
                {
                    Question = value.Question;
                    NumberSentense = value.Position;
                }
                else
                {
                    Question = string.Empty;
                }
            }
        }

        private List<TrueOrLieModel> _trueOrLieViewModels;

        /// <summary>
        /// The setter raises PackageEmpty, because that value is derived from this list.
        /// </summary>
        public List<TrueOrLieModel> TrueOrLieViewModels
        {
            get => _trueOrLieViewModels;
            set
            {
                _trueOrLieViewModels = value;
                RaisePropertyChanged(() => PackageEmpty);
            }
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

        /// <summary>
        /// Read from settings in Initialize. When true, revealing an answer costs no hints and the
        /// popup text says 0.
        /// </summary>
        private bool _advDisabledAndHints;
        private bool _hideQuestion;
        public bool HideQuestion
        {
            get => _hideQuestion;
            set => SetProperty(ref _hideQuestion, value);
        }

        public string NumberSentenceString
        {
            get => string.Format(template_sentence, _numberSentense);
        }

        /// <summary>
        /// Gate for the True and False commands. Answers are blocked while downloading, with no
        /// current statement, while a verdict is shown, while advancing, during duel start, or on
        /// the opponent's turn. An empty package blocks answers only when there is no
        /// CrosswordModel or it is in single-player mode.
        /// </summary>
        private bool ClickEnable
        {
            get
            {
                if (Downloading)
                    return false;
                if (PackageEmpty && (CrosswordModel == null || CrosswordModel.OnlineType == OnlineType.None))
                    return false;
                if (CurrentTrueOrLieModel == null)
                    return false;
                if (TrueOrLieViewModels == null && CrosswordModel.OnlineType == OnlineType.None)
                    return false;

                if (ShowResult)
                    return false;
                if (_selectingNextWord)
                    return false;
                if (ShowDuelStart != DuelStartProgress.None)
                    return false;
                if (OpponentActive)
                    return false;

                return true;
            }
        }

        #endregion Properties

        #region PrivateField

        private int _countWrongAnswer;
        /// <summary>
        /// Set for the whole of SelectNextWord so ClickEnable rejects taps made while the next
        /// statement is being prepared.
        /// </summary>
        private bool _selectingNextWord;
        /// <summary>
        /// Last package returned by UpdateAnswerTrueOrLie, passed back into the next update call;
        /// it is reset to null after each load.
        /// </summary>
        private PackageModel currentPackageModel;
        /// <summary>
        /// True from the start of a duel send until the online call reports success or error. It
        /// blocks a second send and the timer-driven automatic send.
        /// </summary>
        private bool _confirmProgress;
        /// <summary>
        /// Static, so one semaphore is shared by all instances and only one UpdateAnswerTrueOrLie
        /// call runs at a time. Each call's resulting package is therefore stored before the next
        /// call reads it.
        /// </summary>
        private static SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);

        #endregion

        #region ctor

        /// <summary>
        /// Wires the five commands to their handlers; the answer commands are async because they
        /// await the verdict flow.
        /// </summary>
        public TrueOrLieViewModel(IPuzzlesService puzzlesService, IAuthService authService, IDialogService dialogService, IOnlineService onlineService, IConnectivityService connectivityService, IMvxLog mvxLog, IAdbGeneral adbGeneral) : base(puzzlesService, authService, dialogService, onlineService, connectivityService, mvxLog, adbGeneral)
        {
            ItIsTrue = new MvxAsyncCommand(OnItIsTrue);
            ItIsFalse = new MvxAsyncCommand(OnItIsFalse);
            DownloadNewPackage = new MvxCommand(OnDownloadNewPackage);
            ShowCorrectAnswer = new MvxCommand(OnShowCorrectAnswer);
            NotShowCorrectAnswer = new MvxCommand(OnNotShowCorrectAnswer);
        }

        #endregion ctor

        #region overide

        #region count
        /// <summary>
        /// Also refreshes the duel hint label, whose text is built from _hintCount.
        /// </summary>
        protected override void CountHintChanged()
        {
            base.CountHintChanged();
            RaisePropertyChanged(() => CountDuelHintString);
        }

        public int CountWrongAnswer
        {
            get => _countWrongAnswer;
            set
            {
                _countWrongAnswer = value;
                RaisePropertyChanged(() => CountWrongAnswerString);
            }
        }

        public string CountDuelHintString
        {
            get { return string.Format(template_count_hints_online, _hintCount); }
        }
        public string CountWrongAnswerString
        {
            get { return string.Format(template_wrong_answer, _countWrongAnswer); }
        }

        #endregion count
        #region override

        /// <summary>
        /// When a duel result arrives, this cancels the pending timer token, blanks the statement
        /// and hides the question. ClearTrueOrLieWord sets OpponentActive to true, so it is reset
        /// to false right after.
        /// </summary>
        protected override void OnDuelResultChanged()
        {
            base.OnDuelResultChanged();
            gentelManToken?.Cancel();
            ClearTrueOrLieWord();
            ShowResult = false;
            OpponentActive = false;
            WordIsSelected = false;
            HideQuestion = true;
        }

        protected override void OnStopTimer()
        {
            base.OnStopTimer();
            DuelGentalmanTimerOnWordConfirmedStoped();
        }

        /// <summary>
        /// If the timer has run past 19 with no opponent turn and no send in progress, the turn is
        /// sent as a wrong answer regardless of opponent status. This is skipped when
        /// HideDisplayConfirmDialog returns true. The timer is reset to 0 in every case.
        /// </summary>
        protected override void DuelGentalmanTimerOnWordConfirmedStoped()
        {
            base.DuelGentalmanTimerOnWordConfirmedStoped();

            if (GentalmanTimer > 19 && !OpponentActive && !_confirmProgress)
            {
                if (!DialogService.HideDisplayConfirmDialog())
                    SendDuelWord(false, true);
            }

            GentalmanTimer = 0;
        }

        /// <summary>
        /// Uses CurrentQuestion's text as a numeric counter: "14" becomes "15", while a missing or
        /// non-numeric text restarts it at "1".
        /// </summary>
        protected override async Task ChangTimerCount()
        {
            await Task.Run(() =>
           {
               if (CurrentQuestion != null && int.TryParse(CurrentQuestion.Text, out int res))
               {
                   MvxLog.Trace("CrosswordMainViewModelOnline  ChangTimerCount : " + res);
                   CurrentQuestion.Text = (++res).ToString();
               }
               else
               {
                   MvxLog.Trace("CrosswordMainViewModelOnline  ChangTimerCount : 1");
                   CurrentQuestion = new Word() { Text = "1" };
               }
           });
        }
        /// <summary>
        /// 20 seconds, expressed in milliseconds.
        /// </summary>
        protected override int GentalmanStepTime => 20 * 1000;
        protected override SettingDialogType SettingDialogType => SettingDialogType.TrueOrLie;

        /// <summary>
        /// Opens the hint dialog with false plus the current online and puzzle types. A non-null
        /// result's two items are passed to OpenRewardVideoIfExist; a null result does nothing.
        /// </summary>
        protected override async Task OnGoToHintCommand()
        {
            var res = await navigation?.Navigate<CrosswordHintDialogViewModel,
                        Tuple<bool, OnlineType, PuzzleType>,
                        Tuple<SolveCrosswordType, int>>(new Tuple<bool, OnlineType, PuzzleType>(false,
                CrosswordModel.OnlineType, CrosswordModel.PuzzleType), null);
            if (res != null)
                await OpenRewardVideoIfExist(res.Item1, res.Item2);
        }

        #endregion override

        /// <summary>
        /// Chooses the reveal-popup wording to match the hint cost and zeroes all four counters,
        /// which also zeroes their CrosswordModel copies. It then starts LoadData(false) and
        /// returns the base initialization task.
        /// </summary>
        public override Task Initialize()
        {
            _advDisabledAndHints = Core.Helpers.Settings.DisableAdvEndlessHints;

            if (!_advDisabledAndHints)
                ShowCorrectAnswerText = "Показать правильный ответ?\n(снимается 1 подсказка)";
            else
                ShowCorrectAnswerText = "Показать правильный ответ?\n(снимается 0 подсказок)";

            EndlessHints = Core.Helpers.Settings.DisableAdvEndlessHints;

            AllCount = 0;
            AllCountSolved = 0;
            CurrentCount = 0;
            CurrentCountSolved = 0;

            LoadData(false);

            return base.Initialize();
        }

        /// <summary>
        /// Also stores the duel statement in CrosswordModel, where SetTrueOrLieDuelWord() without
        /// an argument and SendDuelWord read it back.
        /// </summary>
        protected override void SetCrosswordPingPongWord(DuelQuickModel duel)
        {
            base.SetCrosswordPingPongWord(duel);
            CrosswordModel.TrueOrLieModelDuel = duel.TrueOrLieModelWord;
            CurrentTrueOrLieModel = duel.TrueOrLieModelWord;
        }

        /// <summary>
        /// Starts the timer for the confirmed word before the base step handling runs.
        /// </summary>
        protected override Task OnCountDownOnChangedGentalmanStep()
        {
            StartDuelGentalmanTimerOnWordConfirmed();
            return base.OnCountDownOnChangedGentalmanStep();
        }

        /// <summary>
        /// After a 500 ms pause, an elapsed time over 22 seconds passes the turn, which sends a
        /// wrong answer, and returns false. Otherwise, if the active user's result is true, the
        /// opponent is active, the timer is 0 and a statement is present, the remaining time is
        /// shown and the timer restarts. For example, 7 seconds elapsed gives 15 shown and 15000
        /// ms. Every other case returns true.
        /// </summary>
        protected override async Task<bool> SetDuelCheckResult(CheckDuelResult result)
        {
            await Task.Delay(500);
            if (result.ActiveUser.TimeInSecAtLeast > confirmWordTime)
            {
                MvxLog.Trace("CrosswordMainViewModelOnline CheckPingPong SetDuelCheckResult changePlayerStep Time"
                    + result.ActiveUser.TimeInSecAtLeast);
                changePlayerStep();
                return false;
            }
            else if (result.ActiveUser.Result && OpponentActive && GentalmanTimer == 0 && result.TrueOrLieModel != null)
            {

                var gentalmanTimer = (confirmWordTime - result.ActiveUser.TimeInSecAtLeast);

                CurrentQuestion = new Word() { Text = gentalmanTimer + "" };

                MvxLog.Trace("CrosswordMainViewModelOnline  CheckPingPong : "
                    + result?.ActiveUser?.TimeInSecAtLeast + "Word "
                    + result?.TrueOrLieModel?.Question);

                SetTrueOrLieDuelWord(result.TrueOrLieModel);

                StartDuelGentalmanTimerOnWordConfirmed(gentalmanTimer * 1000);
            }
            return true;
        }

        /// <summary>
        /// Sends the current turn as a wrong answer, ignoring OpponentActive; a send already in
        /// progress still blocks it.
        /// </summary>
        protected override void changePlayerStep()
        {
            base.changePlayerStep();
            SendDuelWord(false, true);
        }

        /// <summary>
        /// When the view is finishing, a pending reveal popup is completed with false, so an
        /// awaiting ShowPopUpAnswer resumes instead of waiting indefinitely.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            if (viewFinishing)
            {
                _showCorrectPoputTCS?.TrySetResult(false);
                _showCorrectPoputTCS = null;
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Установка дуэльного слова
        /// </summary>
        /// <param name="model">Модель слова для дуэли. Если Null то из модели кроссворда</param>
        public void SetTrueOrLieDuelWord(TrueOrLieModel model = null)
        {
            // With no argument, uses the statement that SetCrosswordPingPongWord stored in
            // CrosswordModel.
            if (model == null)
            {
                CurrentTrueOrLieModel = CrosswordModel.TrueOrLieModelDuel;
                return;
            }
            CurrentTrueOrLieModel = model;
        }

        /// <summary>
        /// Установка слова в пустое значение
        /// </summary>
        public void ClearTrueOrLieWord()
        {
            // Sets an empty model rather than null, and sets OpponentActive to true, which makes
            // ClickEnable reject answers until a new statement arrives.
            CurrentTrueOrLieModel = new TrueOrLieModel();
            CurrentQuestion = null;
            ShowResult = false;
            OpponentActive = true;
        }

        /// <summary>
        /// Отправка дуэльного слова
        /// </summary>
        /// <param name="correct">Правильный ли ответ</param>
        private void SendDuelWord(bool correct, bool ignoreOpponentStatus = false)
        {
            // The && binds before ||, so a send in progress always returns early, while an active
            // opponent returns early only when ignoreOpponentStatus is false.
            if (OpponentActive && !ignoreOpponentStatus || _confirmProgress)
                return;

            _confirmProgress = true;

            // The timer is cancelled and the statement cleared before the connectivity check, so
            // both happen even when offline.
            gentelManToken?.Cancel();

            ClearTrueOrLieWord();

            // Offline: the flag is released and nothing is sent, and the wrong-answer count does
            // not change.
            if (!ConnectivityService.IsConnected)
            {
                _confirmProgress = false;
                return;
            }

            DialogService?.ProgressDialog(true, "", "Пожалуйста, подождите...", false, false);

            // ClearTrueOrLieWord changes only CurrentTrueOrLieModel, so the statement stored in
            // CrosswordModel is still the one sent. AnserIsWrongTrueOrLie is the inverse of
            // correct.
            OnlineService?.SendPingPongDuelWord(new DuelQuickModel
            {
                OpponentId = CrosswordModel?.opponentId,
                DuelId = CrosswordModel?.DuelId,
                StepId = DuelStepId,
                TimeForSolveWord = _duelGentalmenTimerIdForSendWord,
                AnserIsWrongTrueOrLie = !correct,
                TrueOrLieModelWord = CrosswordModel?.TrueOrLieModelDuel
            }).Subscribe(onNext =>
            {
                // On success the progress dialog closes and the flag clears. A wrong answer is
                // counted only after the server accepts it, and then completion is checked with
                // the response.
                DialogService?.ProgressDialog(false, "", "", true, true);
                _confirmProgress = false;

                if (!correct)
                    CountWrongAnswer++;

                CheckIfCrosswordAlreadyCompletedAndFinishIt(onNext);
            }, onError =>
            {
                // On error only the flag and the dialog are reset; the wrong-answer count is left
                // unchanged.
                _confirmProgress = false;
                DialogService?.ProgressDialog(false, "", "", true, true);
            });
        }

        private async Task OnItIsTrue()
        {
            if (!ClickEnable) return;

            await CheckAnswer(true);
        }

        private async Task OnItIsFalse()
        {
            if (!ClickEnable) return;

            await CheckAnswer(false);
        }

        /// <summary>
        /// The answer is right when it matches QuestionIsCorrect: for a false statement, pressing
        /// False gives true.
        /// </summary>
        private async Task CheckAnswer(bool userAnswer)
        {
            if (CurrentTrueOrLieModel == null) return;
            await ShowPopUpAnswer(CurrentTrueOrLieModel.QuestionIsCorrect == userAnswer);
        }

        /// <summary>
        /// Counts the answer, reports it, and moves on. The next statement is read at index
        /// currentPosition, so Position 5 leads to the element at index 5. When Count is not
        /// greater than that index, LastCrosswordSolved runs instead.
        /// </summary>
        private async Task SelectNextWord(bool answerCorrect = false)
        {
            _selectingNextWord = true;

            int currentPosition = CurrentTrueOrLieModel.Position;

            CrosswordModel.TrueOrLiePosition = currentPosition;

            AllCount++;
            CurrentCount++;

            if (answerCorrect)
            {
                AllCountSolved++;
                CurrentCountSolved++;
            }

            // Reports 1 for a correct answer and -1 for a wrong one.
            UpdateQuestionStatus(currentPosition, answerCorrect);

            // In single-player mode, positions 19, 39, 59 and so on show an interstitial, wait for
            // the page, then call ResetHintsCount.
            if (CrosswordModel.OnlineType == OnlineType.None && currentPosition % 20 == 19)
            {
                await AdbGeneral.ShowInterstial(true);
                await WaitWhenPageWillBeReady();
                ResetHintsCount();
            }

            if (TrueOrLieViewModels.Count > currentPosition)
                CurrentTrueOrLieModel = TrueOrLieViewModels[currentPosition];
            else
                await LastCrosswordSolved();

            _selectingNextWord = false;
        }

        /// <summary>
        /// Sets the list to null so PackageEmpty becomes true, then offers the next package. When
        /// offline, it shows an error and asks again recursively until the device is online or the
        /// player declines. Yes shows an interstitial with LoadingNextPackage set, then downloads;
        /// No closes the page.
        /// </summary>
        private async Task LastCrosswordSolved()
        {
            TrueOrLieViewModels = null;

            if (await DialogService.DisplayConfirmDialog("Вы ответили на все фразы текущего набора", "Скачать следующий набор?",  "ДА", "Нет", true, true))
            {
                if (!connectivityService.IsConnected)
                {
                    await DialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету", false);
                    await LastCrosswordSolved();
                    return;
                }

                LoadingNextPackage = true;
                await AdbGeneral.ShowInterstial(true);
                await WaitWhenPageWillBeReady();
                LoadingNextPackage = false;
                OnDownloadNewPackage();
            }
            else
                await ClosePageForce();
        }

        /// <summary>
        /// Shows the verdict, then chooses the next step by right or wrong, online type, and
        /// whether an answer text exists. Wrong single-player answers with answer text offer a
        /// reveal if hints remain. Duel answers are sent after DelayForResult, and every other case
        /// advances after DelayForResult.
        /// </summary>
        private async Task ShowPopUpAnswer(bool result)
        {
            ShowResult = true;

            if (result)
                ResultText = "Правильно!";
            else
                ResultText = "Неправильно!";

            if (!result && !string.IsNullOrEmpty(CurrentTrueOrLieModel.Answer) && CrosswordModel.OnlineType == OnlineType.None)
            {
                // With hints available, this waits on the popup commands; with none, it just
                // pauses and advances.
                if (HintCount > 0)
                {
                    IsShowCorrectAnswerPopup = true;
                    var show = await ShowCorrectAnswerPopup();
                    IsShowCorrectAnswerPopup = false;

                    // Stops here when PageActive is false after the popup, so nothing more runs
                    // for that answer.
                    if (!PageActive) return;

                    if (show)
                        await ShowAnswer();
                    else
                        HidePopupAndNextWord();
                }
                else
                {
                    await Task.Delay(DelayForResult);

                    HidePopupAndNextWord();
                }
            }


            else if (!result && CrosswordModel.OnlineType != OnlineType.None && CurrentTrueOrLieModel != null)
            {
                await Task.Delay(DelayForResult);
                SendDuelWord(false);
            }

            else if (!result && CrosswordModel.OnlineType == OnlineType.None)
            {
                await Task.Delay(DelayForResult);
                HidePopupAndNextWord();
            }

            else if (result && CrosswordModel.OnlineType != OnlineType.None)
            {
                await Task.Delay(DelayForResult);
                SendDuelWord(true);
            }

            else if (result)
            {
                await Task.Delay(DelayForResult);
                HidePopupAndNextWord(true);
            }
        }

        private void OnDownloadNewPackage()
        {
            LoadData(true);
        }

        /// <summary>
        /// Returns at once while a download is running. Duel modes never download: they only clear
        /// the question and set WordIsSelected. Otherwise the package is requested with the current
        /// AllCountSolved and AllCount.
        /// </summary>
        private async Task LoadData(bool downloadNew = false)
        {
            if (Downloading)
                return;

            if (CrosswordModel != null && CrosswordModel.OnlineType != OnlineType.None)
            {
                Question = string.Empty;
                WordIsSelected = true;
                return;
            }

            Downloading = true;

            try
            {
                var model = await CrosswordService?.GetPackageCrosswordsAsync(downloadNew, null, null, false, CrosswordModel.PuzzleType, false, true, AllCountSolved, AllCount);

                Downloading = false;

                currentPackageModel = null;

                if (model == null)
                    return;

                CrosswordModel.packageId = model.id;

                var resTrueOrLieModels = model.TrueOrLieModels;

                // For example, 40 statements with LastTrueOrLiePosition 12 shows index 12. A last
                // position of 40 or more marks the package solved.
                if (resTrueOrLieModels.Count > model.LastTrueOrLiePosition)
                {

                    TrueOrLieViewModels = resTrueOrLieModels;

                    CurrentTrueOrLieModel = TrueOrLieViewModels[model.LastTrueOrLiePosition];
                }
                else
                    PackageSolved();

                // Server totals replace the local counters, in either branch.
                AllCount = model.CountAllTrueOrLieQuestions;
                AllCountSolved = model.TrueOrLieCountSolved;

                if (CurrentTrueOrLieModel != null && CrosswordModel != null)
                {
                    // Stores Position minus one, except that 1 stays 1: 13 gives 12 and 1 gives 1.
                    CrosswordModel.TrueOrLiePosition = CurrentTrueOrLieModel.Position == 1 ?
                        CurrentTrueOrLieModel.Position : CurrentTrueOrLieModel.Position - 1;
                }
            }
            catch (Exception e)
            {
                // Reports the message and stack trace to App Center, shows an error, and clears
                // Downloading so a later load can start.
                Crashes.TrackError(new Exception("TRUE OR LIE : " + e.Message + " ST :" + e.StackTrace));
                DialogService?.ShowErrorText("Не удалось загрузить перечень вопросов. Проверьте, пожалуйста, подключение к сети.", true);
                currentPackageModel = null;
                Downloading = false;
            }
        }

        /// <summary>
        /// Awaits the first value from the update observable. The finally block releases the
        /// semaphore even if the update throws, so later updates are not blocked.
        /// </summary>
        public async Task UpdateQuestionStatus(int position, bool answerCorrect = false)
        {
            await semaphoreSlim.WaitAsync();

            try
            {
                var model = await CrosswordService.UpdateAnswerTrueOrLie(currentPackageModel, position, answerCorrect ? 1 : -1).FirstAsync();
                currentPackageModel = model;
            }
            finally
            {
                semaphoreSlim.Release();
            }
        }

        private void PackageSolved()
        {
            TrueOrLieViewModels = null;
        }

        /// <summary>
        /// With hints, this charges one, shows the answer and advances. Without hints, it offers a
        /// rewarded ad; when offline or no ad is available, it shows an error and asks again. After
        /// the ad, ResetHintsCount runs and the answer is shown only if more than one hint is then
        /// available. Every path ends in HidePopupAndNextWord.
        /// </summary>
        private async Task ShowAnswer()
        {
            if (HintCount < 1)
            {
                if (await DialogService.DisplayConfirmDialog("У вас недостаточно подсказок", "Запустить рекламу для получения 5 подсказок?", "ДА", "НЕТ", true, true))
                {
                    if (!connectivityService.IsConnected)
                    {
                        await DialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету", false);
                        await ShowAnswer();
                        return;
                    }

                    if (!await AdbGeneral.CheckOpenReward(false))
                    {
                        await DialogService.ShowErrorText("Извините, рекламы для вашего региона на данный момент нет. Попробуйте еще раз немного позже.", false);
                        await ShowAnswer();
                        return;
                    }

                    await AdbGeneral.ShowRewarded(true, false, true);
                    await WaitWhenPageWillBeReady();

                    ResetHintsCount();

                    if (HintCount > 1)
                    {
                        SubtractHint();

                        await DialogService.DisplayConfirmDialog("", CurrentTrueOrLieModel.Answer, "ДАЛЕЕ");
                    }

                    HidePopupAndNextWord();
                }
                else
                    HidePopupAndNextWord();
            }
            else
            {
                SubtractHint();

                await DialogService.DisplayConfirmDialog("", CurrentTrueOrLieModel.Answer, "ДАЛЕЕ");

                HidePopupAndNextWord();
            }

            void SubtractHint()
            {
                // Negative delta: -1 normally and 0 when _advDisabledAndHints is set. It is
                // applied both to AuthService and to the local HintCount, so 3 becomes 2.
                var hintCount = (_advDisabledAndHints ? 0 : hintForOpenAnswer) * -1;

                AuthService.AddHelpCount(hintCount);

                HintCount += hintCount;
            }
        }

        /// <summary>
        /// Single-player mode advances to the next statement. Duels instead set OpponentActive, so
        /// answers stay blocked until the next turn.
        /// </summary>
        private void HidePopupAndNextWord(bool answerCorrect = false)
        {
            ShowResult = false;

            if (CrosswordModel.OnlineType == OnlineType.None)
                SelectNextWord(answerCorrect);
            else
                OpponentActive = true;
        }

        #region show correct answer popup

        /// <summary>
        /// Pending reveal-popup choice. Each new popup cancels any earlier one, and after
        /// completion the field is set to null, so extra command taps do nothing.
        /// </summary>
        public TaskCompletionSource<bool> _showCorrectPoputTCS;

        private Task<bool> ShowCorrectAnswerPopup()
        {
            _showCorrectPoputTCS?.TrySetCanceled();
            _showCorrectPoputTCS = null;

            _showCorrectPoputTCS = new TaskCompletionSource<bool>();
            return _showCorrectPoputTCS.Task;
        }

        private void OnShowCorrectAnswer()
        {
            // Completes the pending popup with true, which leads ShowPopUpAnswer into ShowAnswer.
            _showCorrectPoputTCS?.TrySetResult(true);
            _showCorrectPoputTCS = null;
        }

        private void OnNotShowCorrectAnswer()
        {
            // Completes the pending popup with false, so ShowPopUpAnswer advances without
            // revealing the answer.
            _showCorrectPoputTCS?.TrySetResult(false);
            _showCorrectPoputTCS = null;
        }

        #endregion

        #endregion
    }
}
