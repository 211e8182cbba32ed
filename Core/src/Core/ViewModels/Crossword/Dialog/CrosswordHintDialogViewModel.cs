/*
 * Runs the hint dialog of a puzzle screen. Prepare receives whether a word is selected, the online
 * mode and the puzzle type, and Initialize uses the puzzle type to choose which buttons are shown
 * and what they say. Each hint command first checks that no other hint is in progress and that a
 * selection exists. It then either charges hints through the auth service or only checks the
 * balance, and closes the dialog with a tuple of the chosen action and a hint delta that is
 * negative for a charge. Two timers, restored from stored settings, drive the advert cooldown and
 * the duel letter cooldown, and their handlers copy each tick into bindable counters.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Helpers;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.Models.Enums;
using Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using CoreStandart2.Infastructure.Abstraction;

namespace Core.ViewModels.Crossword.Dialog
{
    /// <summary>
    /// The parameter tuple is (word selected, online mode, puzzle type); the result tuple is
    /// (chosen action, hint delta), for example (Word, -5) after opening a word.
    /// </summary>
    public class CrosswordHintDialogViewModel : BaseViewModel<Tuple<bool, OnlineType, PuzzleType>, Tuple<SolveCrosswordType, int>>
    {
        /// <summary>
        /// Prices are counted in hints. open_word_price is subtracted by OpenWordCommand.
        /// Open_all_letter_price is only a minimum balance for NumberBuses. OpenLetterPrice drops
        /// to 0 under EndlessHints. Show_rebuses_letters is both the minimum balance and, negated,
        /// the reported delta.
        /// </summary>
        public const int open_word_price = 5;
        public const int Open_all_letter_price = 5;
        public const int OpenLetterPrice = 1;
        public const int Show_rebuses_letters = 2;

        /// <summary>
        /// Invoked with the error message next to the dialog error in every failed
        /// SubtractHelpCount subscription; it may be left null.
        /// </summary>
        public Action<string> ErrorMessage;

        /// <summary>
        /// SetTimerOnEndAdb multiplies minTimeAdb by 60, which gives a timer length of 60.
        /// timeForOpenLetterInDuel is compared with elapsed seconds as the duel cooldown, and it is
        /// also used as the Task.Delay in showRewardVideo, where it means milliseconds.
        /// </summary>
        const double minTimeAdb = 1;
        const int timeForOpenLetterInDuel = 10;
        /// <summary>
        /// Holds the last chosen action and delta. ViewDestroy passes it on close, so it is null
        /// when the dialog closes without any action.
        /// </summary>
        private Tuple<SolveCrosswordType, int> result;
        private bool _showHintButtons;
        private bool _showOpenLetterButton;
        private bool _showOpenWord;
        private int _valueOfAdvTimer;
        private int _valueOfHintTimer;
        private bool _enableAdb;
        private bool _openLetterInProgress;
        private bool _findWordGermanInProgress;
        private bool _openWordInProgress;
        private bool _getHintInProgress;
        private bool _showFindWordGermanButton;

        public string FindWordGermanText { get; set; } = "Показать место в кроссворде";

        /// <summary>
        /// Yields 2 for NumberBuses, NextWord, ExcessWord and ForPlaceWord, and 3 for any other
        /// type, such as CrosswordGerman.
        /// </summary>
        int find_word_german_price => PuzzleType == PuzzleType.NumberBuses || PuzzleType == PuzzleType.NextWord || PuzzleType == PuzzleType.ExcessWord || PuzzleType == PuzzleType.ForPlaceWord ? 2 : 3;
        /// <summary>
        /// Set from Item1 in Prepare. The word, letter and question commands reject the action
        /// while it is false, except for the puzzle types they exempt.
        /// </summary>
        private bool wordIsSelected { get; set; }
        /// <summary>
        /// Advert cooldown timer, created by CheckTimer or SetTimerOnEndAdb. OnShowAdv refuses
        /// while its Time is not 0.
        /// </summary>
        private Core.Models.Timer timer { get; set; }
        /// <summary>
        /// Duel cooldown timer for opening a letter, created only by CheckTimerForOpenLetter.
        /// OpenLetterCommand refuses while its Time is not 0.
        /// </summary>
        private Core.Models.Timer timerForOpenAdv { get; set; }
        public bool ShowHintButtons
        {
            get => _showHintButtons;
            set => SetProperty(ref _showHintButtons, value);
        }
        public bool ShowOpenLetterButton { get => _showOpenLetterButton; set => SetProperty(ref _showOpenLetterButton, value); }
        public bool ShowOpenWord { get => _showOpenWord; set => SetProperty(ref _showOpenWord, value); }
        /// <summary>
        /// Raises a change on every set, even for an equal value, unlike the SetProperty-based
        /// properties, which skip equal values.
        /// </summary>
        public int ValueOfAdvTimer
        {
            get => _valueOfAdvTimer;
            set
            {
                _valueOfAdvTimer = value;
                RaisePropertyChanged(() => ValueOfAdvTimer);
            }
        }
        public int ValueOfHintTimer { get => _valueOfHintTimer; set => SetProperty(ref _valueOfHintTimer, value); }
        public bool EnableAdb { get => _enableAdb; set => SetProperty(ref _enableAdb, value); }
        public bool Rebus => PuzzleType == PuzzleType.Rebus;
        /// <summary>
        /// Only OpenLetterCommand sets this flag. It stays true from the start of the subscription
        /// until that subscription either closes the dialog or reports an error.
        /// </summary>
        public bool OpenLetterInProgress
        {
            get => _openLetterInProgress;
            set
            {
                _openLetterInProgress = value;
                RaisePropertyChanged(() => OpenLetterInProgress);
            }
        }
        /// <summary>
        /// Backed by _findWordGermanInProgress, which CheckIfAnythingInProgress reads. No command
        /// shown here sets it.
        /// </summary>
        public bool FindWordInProgress
        {
            get => _findWordGermanInProgress;
            set
            {
                _findWordGermanInProgress = value;
                RaisePropertyChanged(() => FindWordInProgress);
            }
        }
        public bool OpenWordInProgress
        {
            get => _openWordInProgress;
            set
            {
                _openWordInProgress = value;
                RaisePropertyChanged(() => OpenWordInProgress);
            }
        }
        public bool GetHintInProgress
        {
            get => _getHintInProgress;
            set
            {
                _getHintInProgress = value;
                RaisePropertyChanged(() => GetHintInProgress);
            }
        }
        private readonly IAuthService _authService;
        private readonly IDialogService _dialogService;
        private readonly IAdbGeneral _adbGeneral;
        public bool ShowFindWordGerman { get => _showFindWordGermanButton; set => SetProperty(ref _showFindWordGermanButton, value); }
        /// <summary>
        /// These are plain auto-properties assigned in Initialize and raise no change notification,
        /// so a bound view only sees the value they hold when it binds.
        /// </summary>
        public bool ShowTwoHints { get; set; }
        public bool ManyHints { get; set; }
        public PuzzleType PuzzleType { get; set; }

        /// <summary>
        /// Every button command is created here once. Async handlers use MvxAsyncCommand, and the
        /// synchronous OpenLetter, CannotFoundAdb and FindQuestionGerman handlers use MvxCommand.
        /// </summary>
        public CrosswordHintDialogViewModel(IAuthService authService, IDialogService dialogService
            , IAdbGeneral adbGeneral)
        {
            _authService = authService;
            _dialogService = dialogService;
            _adbGeneral = adbGeneral;
            OpenWord = new MvxAsyncCommand(OpenWordCommand);
            OpenLetter = new MvxCommand(OpenLetterCommand);
            WatchAdv = new MvxAsyncCommand(OnShowAdv);
            FindWordGerman = new MvxAsyncCommand(OnFindWordGerman);
            ShowLuckWheel = new MvxAsyncCommand(OnShowLuckWheel);
            SolveCrossword = new MvxAsyncCommand(SolveCrosswordCommandAsync);
            ShowRewardsVideo = new MvxAsyncCommand(showRewardVideo);
            BuyHint = new MvxAsyncCommand(BuyHintCommand);
            // Shows a fixed error text. The null-conditional call skips it when no dialog service
            // was injected.
            CannotFoundAdb = new MvxCommand(() =>
            {
                _dialogService?.ShowErrorText("Извините, рекламы для вашего региона на данный момент нет. Попробуйте еще раз немного позже.");
            });
            FindQuestionGerman = new MvxCommand(OnFindQuestionGerman);
            ShowRebusesLetters = new MvxAsyncCommand(OnShowRebusesLetters);
        }

        public IMvxCommand OpenWord { get; private set; }
        public IMvxCommand OpenLetter { get; private set; }
        public IMvxAsyncCommand WatchAdv { get; private set; }
        public IMvxAsyncCommand SolveCrossword { get; private set; }
        public IMvxAsyncCommand BuyHint { get; private set; }
        public IMvxAsyncCommand ShowRewardsVideo { get; private set; }
        public IMvxCommand CannotFoundAdb { get; private set; }
        public IMvxAsyncCommand ShowLuckWheel { get; private set; }
        public IMvxAsyncCommand FindWordGerman { get; private set; }
        public IMvxCommand FindQuestionGerman { get; private set; }
        public IMvxCommand ShowRebusesLetters { get; private set; }

        /// <summary>
        /// Reads PuzzleType, so it depends on Prepare having assigned it first. Each visibility
        /// flag is a direct test of the puzzle type.
        /// </summary>
        public override Task Initialize()
        {
            ShowHintButtons = PuzzleType != PuzzleType.TruthOrLie;
            ShowOpenLetterButton = PuzzleType != PuzzleType.ForPlaceWord && PuzzleType != PuzzleType.Puzzles;
            ShowFindWordGerman =
            PuzzleType == PuzzleType.CrosswordGerman
            || PuzzleType == PuzzleType.NumberBuses
            || PuzzleType == PuzzleType.NextWord
            || PuzzleType == PuzzleType.ExcessWord
            || PuzzleType == PuzzleType.ForPlaceWord
            || PuzzleType == PuzzleType.Abrakadabra
            || PuzzleType == PuzzleType.FillwordQuestion
            || PuzzleType == PuzzleType.FillwordAnswer
            || PuzzleType == PuzzleType.Fillword
            || PuzzleType == PuzzleType.Rebus;

            // These three ifs test disjoint sets of types, so at most one of them replaces the
            // default FindWordGermanText. CrosswordGerman keeps the default.
            if (PuzzleType == PuzzleType.NumberBuses || PuzzleType == PuzzleType.NextWord || PuzzleType == PuzzleType.ExcessWord || PuzzleType == PuzzleType.ForPlaceWord || PuzzleType == PuzzleType.Abrakadabra)
            {
                FindWordGermanText = "Показать ошибку";
            }
            if (PuzzleType == PuzzleType.Fillword || PuzzleType == PuzzleType.FillwordAnswer || PuzzleType == PuzzleType.FillwordQuestion)
            {
                FindWordGermanText = "Выделить все первые буквы";
            }
            if (PuzzleType == PuzzleType.Rebus)
            {
                FindWordGermanText = "Исправить ошибку";
            }

            ShowTwoHints = PuzzleType == PuzzleType.NumberBuses || PuzzleType == PuzzleType.NextWord || PuzzleType == PuzzleType.ExcessWord || PuzzleType == PuzzleType.ForPlaceWord || PuzzleType == PuzzleType.Abrakadabra || PuzzleType == PuzzleType.Rebus;
            ManyHints = PuzzleType == PuzzleType.Fillword || PuzzleType == PuzzleType.FillwordAnswer || PuzzleType == PuzzleType.FillwordQuestion || PuzzleType == PuzzleType.Rebus;
            // The open-word button is hidden for TruthOrLie, all Court variants, NextWord,
            // ExcessWord, Abrakadabra, the three Fillword types and Fillscan.
            ShowOpenWord = PuzzleType !=  PuzzleType.TruthOrLie && PuzzleType != PuzzleType.Court4 && PuzzleType != PuzzleType.Court6 && PuzzleType != PuzzleType.Court6Confused && PuzzleType != PuzzleType.Court6WithoutVowel
                && PuzzleType != PuzzleType.Court8 && PuzzleType != PuzzleType.Court8Confused && PuzzleType != PuzzleType.Court8WithoutVowel && PuzzleType != PuzzleType.NextWord && PuzzleType != PuzzleType.ExcessWord && PuzzleType != PuzzleType.Abrakadabra
                && PuzzleType != PuzzleType.Fillword && PuzzleType != PuzzleType.FillwordAnswer && PuzzleType != PuzzleType.FillwordQuestion && PuzzleType!= PuzzleType.Fillscan;
            // The first matching branch wins. Plain Fillword is not listed here, so it falls
            // through to the last branch and gets the default open-word label.
            if (PuzzleType == PuzzleType.Puzzles)
            {
                OpenWordText = "Поставить блок\nна место";
            }
            else if (PuzzleType == PuzzleType.Fillscan || PuzzleType == PuzzleType.FillwordAnswer || PuzzleType == PuzzleType.FillwordQuestion)
            {
                OpenWordText = "Удалить слово";
            }
            else if (PuzzleType == PuzzleType.Rebus)
            {
                OpenWordText = "Открыть\nвсе слово ";
            }
            else if (PuzzleType == PuzzleType.Pictograma)
            {
                OpenWordText = "Показать вопрос";
            }
            else
            {
                OpenWordText = PuzzleType == PuzzleType.NumberBuses ? "Расставить буквы" : "Открыть слово";
            }

            // The flag is cleared only at the end of CheckTimer, so OnShowAdv is refused until
            // then. Both timer checks run on fire-and-forget tasks, so Initialize returns before
            // either timer exists.
            GetHintInProgress = true;
            EndlessHints = Core.Helpers.Settings.DisableAdvEndlessHints;
            Task.Run(async () =>
            {
                await CheckTimer(Core.Helpers.Settings.AdbTime);
            });
            Task.Run(async () =>
            {
                await CheckTimerForOpenLetter(Core.Helpers.Settings.HintDuelTime);
            });

            return base.Initialize();
        }

        /// <summary>
        /// Disposes both timers and the dialog service, then closes with whatever result was
        /// recorded. The close runs on a background task and is not awaited.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            timer?.Dispose();
            timerForOpenAdv?.Dispose();
            _dialogService?.Dispose();
            Task.Run(async () =>
            {
                return await navigation.Close(this, result);
            });
        }

        /// <summary>
        /// Advert actions are enabled only when the online mode is None, so every online mode hides
        /// the advert path.
        /// </summary>
        public override void Prepare(Tuple<bool, OnlineType, PuzzleType> parameter)
        {
            wordIsSelected = parameter.Item1;
            OnlineType = parameter.Item2;
            EnableAdb = parameter.Item2 == OnlineType.None;
            PuzzleType = parameter.Item3;
        }

        /// <summary>
        /// Detaches the tick handlers so a running timer stops writing into the bound counters. It
        /// leaves the timers themselves alive until ViewDestroy.
        /// </summary>
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            if (timer != null)
            {
                timer.TimeElapsed -= SetTimer;
            }
            if (timerForOpenAdv != null)
            {
                timerForOpenAdv.TimeElapsed -= SetTimerForHint;
            }
        }

        /// <summary>
        /// Starts the advert cooldown unless a letter or word action is in progress or no auth
        /// service exists. The returned task from SetTimerOnEndAdb is not awaited.
        /// </summary>
        public void GetHintsByAdb()
        {
            if (_openLetterInProgress || _openWordInProgress || _authService == null)
            {
                return;
            }
            SetTimerOnEndAdb();
        }
        /// <summary>
        /// Records ShowRewardVideo with a delta of 0, waits briefly, and then closes with that
        /// result, so the delta is settled elsewhere.
        /// </summary>
        private async Task showRewardVideo()
        {
            result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.ShowRewardVideo, 0);
            await Task.Delay(timeForOpenLetterInDuel);
            await navigation.Close(this, result); 
        }

        /// <summary>
        /// Replaces any existing advert timer with a new one of length 60. Removing the handler
        /// before adding it keeps at most one subscription on the new timer.
        /// </summary>
        public async Task SetTimerOnEndAdb()
        {
            const double t = minTimeAdb;
            const int c = (int)(t * 60);
            timer = new Core.Models.Timer(c);
            timer.TimeElapsed -= SetTimer;
            timer.TimeElapsed += SetTimer;
            await timer.StartAsync();
        }

        OnlineType _onlineType;
        /// <summary>
        /// Besides its own notification, it raises changes for OpenWord and IsOnlineType so that
        /// bindings depending on the mode refresh.
        /// </summary>
        public OnlineType OnlineType
        {
            get => _onlineType;
            set
            {
                SetProperty(ref _onlineType, value);
                RaisePropertyChanged(() => OpenWord);
                RaisePropertyChanged(() => IsOnlineType);
            }
        }
        public bool IsOnlineType => OnlineType != OnlineType.None;

        /// <summary>
        /// Refused while the startup timer check is running, while the cooldown has time left, or
        /// in any online mode. With no connection it shows an error and stops.
        /// </summary>
        private async Task OnShowAdv()
        {
            if (GetHintInProgress || (timer != null && timer.Time != 0) || OnlineType != OnlineType.None)
            {
                return;
            }
            if (!connectivityService.IsConnected)
            {
                await _dialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету");
                return;
            }
            
            // A successful reward check starts the 60-length cooldown. showRewardVideo runs
            // whether or not the check passed.
            if (await _adbGeneral.CheckOpenReward())
            {
                GetHintsByAdb();
            }
            await showRewardVideo();
        }
        /// <summary>
        /// Requires at least 2 hints and reports a delta of -2 without subtracting anything here.
        /// </summary>
        private async Task OnShowRebusesLetters()
        {
            if (_authService.GetHelpCount() < Show_rebuses_letters)
            {
                _dialogService?.ShowErrorText("У вас недостаточно подсказок для этого действия.");
                return;
            }
            else
            {
                result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.ShowRebusesLetters, Show_rebuses_letters * -1);
                await navigation.Close(this, result);
            }
        }
        /// <summary>
        /// Allowed without a selected word only for Rebus. In a DuelQuick game it does nothing at
        /// all.
        /// </summary>
        private void OnFindQuestionGerman()
        {
            if (CheckIfAnythingInProgress())
            {
                return;
            }

            if (!wordIsSelected && !Rebus)
            {
                _dialogService?.ShowErrorText("Слово не выбрано в кроссворде");
                return;
            }

            if (OnlineType != OnlineType.DuelQuick)
            {
                // The dialog closes only inside onNext. On error the dialog stays open and the
                // message goes to both the error dialog and ErrorMessage.
                _authService.SubtractHelpCount(find_word_german_price)
                     .Subscribe(async onNext =>
                     {
                         result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.FindQuestionGermanWord, find_word_german_price * -1);
                         await navigation.Close(this, result);
                     }, onError =>
                     {
                         _dialogService?.ShowErrorText(onError.Message);
                         ErrorMessage?.Invoke(onError.Message);
                     });
            }
        }

        /// <summary>
        /// Treats letter, word and find-word actions as mutually exclusive. The advert progress
        /// flag is not part of this check.
        /// </summary>
        private bool CheckIfAnythingInProgress()
        {
            return _openLetterInProgress || _openWordInProgress || _findWordGermanInProgress;
        }

        /// <summary>
        /// Rebus and the Fillword types are handled first and return early. Only the remaining
        /// types reach the charged path, and that path is skipped in DuelQuick.
        /// </summary>
        private async Task OnFindWordGerman()
        {
            if (CheckIfAnythingInProgress())
            {
                return;
            }

            // Requires a balance of 2 but reports -1, and subtracts nothing here.
            if (PuzzleType == PuzzleType.Rebus)
            {
                if (_authService.GetHelpCount() < 2)
                {
                    _dialogService?.ShowErrorText("У вас недостаточно подсказок для этого действия.");
                    return;
                }

                {
                    result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.FindGermanWord, -1);
                    await navigation.Close(this, result);
                }
                return;
            }
            // Reports -10 with no balance check and no subtraction here.
            if (PuzzleType == PuzzleType.FillwordAnswer || PuzzleType == PuzzleType.FillwordQuestion || PuzzleType == PuzzleType.Fillword)
            {
                result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.FindGermanWord, -10);
                await navigation.Close(this, result);
                return;
            }
            if (OnlineType != OnlineType.DuelQuick)
            {
                // The price is 0 under EndlessHints; otherwise it is find_word_german_price. For
                // NextWord this gives 2, and the dialog closes with (FindGermanWord, -2).
                var price = EndlessHints ? 0 : find_word_german_price;
                if (!EndlessHints)
                {
                    if (Rebus)
                    {
                        price = 1;
                    }
                }
                
                _authService.SubtractHelpCount(price)
                     .Subscribe(async onNext =>
                     {
                         result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.FindGermanWord, price * -1);
                         await navigation.Close(this, result);
                     }, onError =>
                     {
                         _dialogService?.ShowErrorText(onError.Message);
                         ErrorMessage?.Invoke(onError.Message);
                     });
            }


        }

        /// <summary>
        /// Navigates to the luck wheel first and then closes this dialog with a null result.
        /// </summary>
        private async Task OnShowLuckWheel()
        {
            await navigation.Navigate<DashoardLuckWheelViewModel>();
            await navigation.Close(this, null);
        }

        /// <summary>
        /// CrosswordGerman and Rebus may open a word without a selection. The other types show a
        /// type-specific prompt and stop.
        /// </summary>
        private async Task OpenWordCommand()
        {
            if (CheckIfAnythingInProgress())
            {
                return;
            }

            if (!wordIsSelected && PuzzleType != PuzzleType.CrosswordGerman && PuzzleType != PuzzleType.Rebus)
            {
                if (PuzzleType == PuzzleType.Fillscan)
                {
                    _dialogService?.ShowErrorText("Выделите ячейку с вопросом");
                }
                else if (PuzzleType == PuzzleType.FillwordQuestion)
                {
                    _dialogService?.ShowErrorText("Выделите вопрос");
                }
                else if (PuzzleType == PuzzleType.FillwordAnswer)
                {
                    _dialogService?.ShowErrorText("Выделите слово в списке");
                }
                else
                {
                    _dialogService?.ShowErrorText("Слово не выбрано в кроссворде");
                }
                return;
            }

            // NumberBuses needs a balance of at least 5 but closes with OpenAllWord and a delta of
            // 0, charging nothing here.
            if (PuzzleType == PuzzleType.NumberBuses)
            {
                if (_authService.GetHelpCount() < Open_all_letter_price)
                {
                    _dialogService?.ShowErrorText("У вас недостаточно подсказок для этого действия.");
                    return;
                }

                result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.OpenAllWord, 0);
                await navigation.Close(this, result);
                return;
            }

            // Every other type is charged 5 through the auth service, and a successful charge
            // closes with (Word, -5).
            _authService.SubtractHelpCount(open_word_price)
                  .Subscribe(async onNext =>
                  {
                      result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.Word, open_word_price * -1);
                      await navigation.Close(this, result);
                  }, onError =>
                  {
                      _dialogService?.ShowErrorText(onError.Message);
                      ErrorMessage?.Invoke(onError.Message);
                  });
        }


        /// <summary>
        /// Also refused while the duel letter cooldown is running. A missing selection shows a
        /// prompt chosen by puzzle type.
        /// </summary>
        private void OpenLetterCommand()
        {
            if (CheckIfAnythingInProgress() || (timerForOpenAdv != null && timerForOpenAdv.Time != 0))
            {
                return;
            }
            if (!wordIsSelected)
            {
                if (PuzzleType == PuzzleType.Fillscan)
                {
                    _dialogService?.ShowErrorText("Выделите ячейку с вопросом");
                    return;
                }
                if (PuzzleType == PuzzleType.FillwordQuestion)
                {
                    _dialogService?.ShowErrorText("Выделите вопрос");
                    return;
                }
                if (PuzzleType == PuzzleType.FillwordAnswer)
                {
                    _dialogService?.ShowErrorText("Выделите слово в списке");
                    return;
                }
                if (PuzzleType == PuzzleType.Rebus)
                {
                    _dialogService?.ShowErrorText("Выделите клетку");
                    return;
                }
                _dialogService?.ShowErrorText("Слово не выбрано в кроссворде");
                return;
            }

            // Under EndlessHints the price is 0, so the balance check always passes and the
            // reported delta is 0.
            var letterPrice = EndlessHints ? 0 : OpenLetterPrice;

            // Abrakadabra checks the balance in Settings.HintCount instead of the auth service,
            // subtracts nothing, and closes on an unawaited background task.
            if (PuzzleType == PuzzleType.Abrakadabra)
            {
                if (Core.Helpers.Settings.HintCount < letterPrice)
                {
                    _dialogService?.ShowErrorText("У вас недостаточно подсказок для этого действия.");
                    return;
                }

                result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.Letter, letterPrice * -1);
                Task.Run(async () => { return await navigation.Close(this, result); });
                return;
            }

            // Set before subscribing so that repeated taps are rejected by
            // CheckIfAnythingInProgress until the subscription ends.
            OpenLetterInProgress = true;

            _authService.SubtractHelpCount(letterPrice)
                .Subscribe(async onNext =>
                {
                    // In a duel, this stored time is what CheckTimerForOpenLetter measures the
                    // 10-second cooldown from the next time the dialog opens.
                    if (OnlineType == OnlineType.Duel)
                    {
                        Core.Helpers.Settings.HintDuelTime = DateTime.Now;
                    }
                    result = new Tuple<SolveCrosswordType, int>(SolveCrosswordType.Letter, letterPrice * -1);
                    await navigation.Close(this, result);
                    OpenLetterInProgress = false;
                }, onError =>
                {
                    _dialogService?.ShowErrorText(onError.Message);
                    ErrorMessage?.Invoke(onError.Message);
                    OpenLetterInProgress = false;
                });
        }

        private async Task SolveCrosswordCommandAsync()
        {
        }

        private async Task BuyHintCommand()
        {
        }

        /// <summary>
        /// Tick handlers that copy the value reported by the timer into the bound counters.
        /// </summary>
        private void SetTimer(object obj, int t)
        {
            ValueOfAdvTimer = t;
        }

        private void SetTimerForHint(object obj, int t)
        {
            ValueOfHintTimer = t;
        }

        /// <summary>
        /// If the stored time is 15.7 s ago and the pause is 60, tadb is 15.7, and the new timer
        /// gets 60 - 15 = 45. A stored time in the future or one past the pause starts no timer.
        /// </summary>
        private async Task CheckTimer(DateTime dt)
        {
            double cadb = Core.Helpers.Settings.GetAdvTimerPause();
            TimeSpan ct = DateTime.Now.Subtract(dt);
            double tadb = ct.TotalSeconds;
            if (tadb > 0 && tadb < cadb)
            {
                timer = new Core.Models.Timer((int)(cadb - (int)tadb));
                timer.TimeElapsed -= SetTimer;
                timer.TimeElapsed += SetTimer;
                await timer.StartAsync();
            }
            GetHintInProgress = false;
        }
        /// <summary>
        /// Runs only in Duel mode. If the last letter was opened 3.4 s ago, the counter and the
        /// timer both start at 10 - 3 = 7.
        /// </summary>
        private async Task CheckTimerForOpenLetter(DateTime dt)
        {
            if (OnlineType != OnlineType.Duel)
            {
                return;
            }
            int cadb = timeForOpenLetterInDuel;
            TimeSpan ct = DateTime.Now.Subtract(dt);
            double tadb = ct.TotalSeconds;
            if (tadb > 0 && tadb < cadb)
            {
                ValueOfHintTimer = cadb - (int)tadb;
                timerForOpenAdv = new Core.Models.Timer(cadb - (int)tadb);
                timerForOpenAdv.TimeElapsed -= SetTimerForHint;
                timerForOpenAdv.TimeElapsed += SetTimerForHint;
                await timerForOpenAdv.StartAsync();
            }
        }

        /// <summary>
        /// Picture and fill types show one label, Abrakadabra shows its own, and every other type
        /// shows the default label.
        /// </summary>
        public string OpenLetterText => PuzzleType == PuzzleType.Pictograma || PuzzleType == PuzzleType.Fillscan || PuzzleType == PuzzleType.Fillword || PuzzleType == PuzzleType.FillwordAnswer || PuzzleType == PuzzleType.FillwordQuestion ? $"Показать букву" : PuzzleType == PuzzleType.Abrakadabra ? "Убрать лишнюю клетку" :  $"Открыть букву";

        public string OpenWordText { get; set; }

        /// <summary>
        /// The buy button is hidden only in DuelQuick and is shown in every other mode, including
        /// Duel.
        /// </summary>
        public bool ShowBuyButton => OnlineType != OnlineType.DuelQuick;

        public string HintText { get => $"5 подсказок за\nпросмотр рекламы"; }
        public string FindQuestionGermanText => "Показать вопрос";
    }
}
