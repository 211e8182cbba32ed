/*
 * Drives a menu screen that lists the puzzles of one PuzzleType and lets the user open one, fetch
 * the next package or delete the package. The type comes in through Prepare, or is restored from
 * the saved bundle. Initialize then starts LoadPackages, which gets the package from
 * IPuzzlesService, drops completed items and appends a single trailing card (Empty or
 * DownloadNext) before filling Crosswords. Tapping an item runs SelectCrosswordCommand: a card
 * triggers a reload, and a puzzle may first show an interstitial, then opens the puzzle screen,
 * and the returned model updates the list. The Loading flag and _selectingInProgress make taps
 * during a load, or a second tap during a selection, return early.
 */
namespace Core.ViewModels.Dashboard
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Core.API.Interfaces;
    using Core.Helpers;
    using Core.Infastructure.Abstraction;
    using Core.Models.APIModel;
    using Core.Models.Enums;
    using Core.Models.MvxMessangers;
    using Core.ViewModels.Crossword;
    using CoreStandart2.Infastructure.Abstraction;
    using CoreStandart2.Models.Enums;
    using CoreStandart2.Models.MvxMessangers;
    using CoreStandart2.ViewModels;
    using CoreStandart2.ViewModels.Dashboard.Dialog;
    using Core.ViewModels.Dashboard.QuestionDialog;
    using MvvmCross.Commands;
    using MvvmCross.Logging;
    using MvvmCross.Plugin.Messenger;
    using MvvmCross.ViewModels;
    using Newtonsoft.Json;
    using Microsoft.AppCenter.Crashes;
    using Xamarin.Essentials;

    /// <summary>
    /// The first generic argument is the parameter type received by Prepare; the second is the
    /// result type passed to navigation.Close by OnClose and ViewDestroy.
    /// </summary>
    public class DashboardMenuViewModel
        : BaseViewModel<PuzzleType, PuzzleType>
    {
        const int maxCountUnCrosswordsItems = 1;

        /// <summary>
        /// Assigned by the view. LoadPackages invokes it on the main thread after the list is
        /// replaced, and a null value is skipped.
        /// </summary>
        public Action ScrollToTop;
        private MvxObservableCollection<CrosswordModel> _crosswords;
        /// <summary>
        /// Kept in a field because MvvmCross messenger subscriptions are dropped once their token
        /// is garbage collected; messages go to UpdateCrossword.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        private CrosswordModel _selectedCrossword;
        private IMvxMessenger messenger;
        /// <summary>
        /// Starts at 1. Each successful load replaces it with the service's NewPosition, and a
        /// failed first load that leaves the list empty sets it to 0.
        /// </summary>
        private int _levelText = 1;
        private IPuzzlesService _crosswordService;
        private IAuthService _authService;
        private IDialogService _dialogService;
        private IMvxLog _log;
        private IAdbGeneral _adbGenaral;
        /// <summary>
        /// Gate read by OnAdbFinished: a finished rewarded ad reloads packages only while this is
        /// true. Every accepted selection clears it.
        /// </summary>
        private bool _downloadNextPackage;
        /// <summary>
        /// Set while one selection is being handled so repeated taps return early. Every exit path
        /// of SelectCrosswordCommand clears it, including the catch block.
        /// </summary>
        private bool _selectingInProgress;
        /// <summary>
        /// Records that navigation.Close has been requested, so ViewDestroy does not issue a second
        /// close after OnClose.
        /// </summary>
        private bool _closeManually;
        /// <summary>
        /// Checked in ViewAppeared: when set, the rewarded-ad callbacks are closed and the flag is
        /// reset.
        /// </summary>
        private bool _waitAdv;

        /// <summary>
        /// Assigned by the view and invoked once at the start of each accepted selection, before
        /// the item kind is checked.
        /// </summary>
        public Action SoundClick;

        /// <summary>
        /// Stores the services, subscribes to menu update messages and creates the commands. It
        /// also creates an empty Crosswords collection, so later code can add to it or call
        /// ReplaceWith without first creating it.
        /// </summary>
        public DashboardMenuViewModel(
            IMvxMessenger messenger
            , IDialogService dialogService
            , IMvxLog log
            , IPuzzlesService puzzlesService
            , IAuthService authService
            , IAdbGeneral adbGenaral)
        {
            _crosswordService = puzzlesService;
            _authService = authService;
            _log = log;
            this.messenger = messenger;
            _token = this.messenger.Subscribe<UpdateMenuOnCompletedWordMessanger>(this.UpdateCrossword);
            _dialogService = dialogService;
            _adbGenaral = adbGenaral;

            // Commands are bound by the view; SelectCrossword receives the tapped CrosswordModel,
            // which may be a real puzzle or the trailing service card.
            SelectCrossword = new MvxAsyncCommand<CrosswordModel>(this.SelectCrosswordCommand);

            Crosswords = new MvxObservableCollection<CrosswordModel>();

            RemovePackage = new MvxAsyncCommand(this.OnRemovePackage);
            ShowQuestion = new MvxAsyncCommand(this.OnShowQuestion);
        }

        public IMvxCommand<CrosswordModel> SelectCrossword { get; private set; }

        public IMvxAsyncCommand RemovePackage { get; private set; }

        public IMvxAsyncCommand ShowQuestion { get; private set; }

        protected override async Task OnClose()
        {
            // Set before closing so that the ViewDestroy that follows does not close the view
            // model again.
            this._closeManually = true;
            await this.navigation.Close(this, this.PuzzleType);
        }

        public override void ViewCreated()
        {
            base.ViewCreated();
            // Remove then Combine keeps at most one OnAdbFinished handler attached even if
            // ViewCreated runs more than once; a new Action over the same target and method
            // compares equal, so Remove finds the earlier one.
            this._adbGenaral.RewardFinished = (Action)Delegate.Remove(this._adbGenaral.RewardFinished, new Action(this.OnAdbFinished));
            this._adbGenaral.RewardFinished = (Action)Delegate.Combine(this._adbGenaral.RewardFinished, new Action(this.OnAdbFinished));
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // The dialog service is disposed and cleared here. After this, calls made through ?.
            // on it do nothing.
            _dialogService?.Dispose();
            _dialogService = null;

            // Detaches the reward handler so a later ad completion no longer reloads this menu.
            this._adbGenaral.RewardFinished = (Action)Delegate.Remove(this._adbGenaral.RewardFinished, new Action(this.OnAdbFinished));
            // When the view is torn down without OnClose, the view model is still closed with
            // PuzzleType as its result. Task.Run is used because this override is synchronous and
            // cannot await Close.
            if (!this._closeManually)
            {
                this._closeManually = true;
                Task.Run(() => this.navigation.Close(this, this.PuzzleType));
            }
        }

        public override void Prepare(PuzzleType parameter)
        {
            base.Prepare();
            // PuzzleType must be set here before Initialize runs, because LoadPackages, the
            // instruction text and every created card read it.
            this.PuzzleType = parameter;
        }

        public override Task Initialize()
        {
            // LoadPackages is started but not awaited, so Initialize completes while the list is
            // still loading. checkUpdate true lets a failed first load leave a single Empty card
            // instead of an empty list.
            this.LoadPackages(false, false, true);
            return base.Initialize();
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);
            // PuzzleType is stored as JSON under the key "menu". ReloadFromBundle reads the same
            // key to restore it after the view is recreated.
            bundle.Data["menu"] = JsonConvert.SerializeObject(this.PuzzleType);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            var param = state.Data["menu"];
            // Restores the type that Prepare would normally supply, so the next load targets the
            // same puzzle type.
            this.PuzzleType = JsonConvert.DeserializeObject<PuzzleType>(param);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Releases rewarded-ad callbacks once the view is back on screen, then clears the flag
            // so this happens only once per wait.
            if (_waitAdv)
            {
                _adbGenaral?.CloseRewarderCalbbacks();
                _waitAdv = false;
            }
        }

        public MvxObservableCollection<CrosswordModel> Crosswords
        {
            get { return _crosswords; }
            set { SetProperty(ref _crosswords, value, nameof(Crosswords)); }
        }

        public int LevelText
        {
            get { return _levelText; }
            set { SetProperty(ref _levelText, value, nameof(LevelText)); }
        }

        public PuzzleType PuzzleType { get; set; }

        /// <summary>
        /// Loads the current package for PuzzleType and rebuilds Crosswords. forceUpdate,
        /// changeLevel and loadServer are passed to the service. checkUpdate only affects the error
        /// path. Loading is the re-entrancy guard: a call made while another is running returns at
        /// once without waiting for it.
        /// </summary>
        public async Task LoadPackages(bool forceUpdate = false, bool changeLevel = false, bool checkUpdate = false, bool loadServer = false)
        {
            if (this.Loading)
            {
                return;
            }

            this.Loading = true;

            // changeLevel survives only when the list holds more than one item. Example: a list
            // holding only the trailing card (Count 1) turns changeLevel into false, while two
            // puzzles plus a card (Count 3) keep it true. A caller passing false always stays
            // false.
            if (changeLevel)
            {
                changeLevel = false;
                if (Crosswords != null && Crosswords.Count > 1)
                {
                    changeLevel = true;
                }
            }
            try
            {
                // The two null arguments are passed through unchanged; the returned object carries
                // the crosswords list and NewPosition used below.
                var result = await (_crosswordService?.GetPackageCrosswordsAsync(forceUpdate, null, null, changeLevel, PuzzleType, loadServer));

                // Fixed 300 ms pause after the fetch, before the result is processed.
                await Task.Delay(300);

                // For Pictograma, looks at the first crossword when it has more than 5 questions.
                // If, for each of the first five questions, the answer and question lengths are
                // equal, the package is removed and the list becomes one Empty card. Example:
                // lengths 4/4, 6/6, 5/5, 3/3, 7/7 remove it, while a 4/5 pair stops the loop and
                // the normal path continues. Two missing strings both give null and count as
                // equal.
                if (PuzzleType == PuzzleType.Pictograma && result?.crosswords?.Count > 0
                    && result?.crosswords[0]?.ApiQuestions?.Count > 5)
                {
                    bool hasFullHints = true;
                    for (int i = 0; i < 5; i++)
                    {
                        if (result?.crosswords[0]?.ApiQuestions[i]?.Answer?.Length !=
                            result?.crosswords[0]?.ApiQuestions[i]?.Question?.Length)
                        {
                            hasFullHints = false;
                            break;
                        }
                    }

                    if (hasFullHints)
                    {
                        // Removal and list reset happen under Loading, like OnRemovePackage, so
                        // taps are ignored meanwhile.
                        this.Loading = true;
                        // FirstAsync waits for the first value of the service's observable. The
                        // flag passed is true only for CrosswordWithPicture.
                        await _crosswordService.RemovePackageCrosswords(PuzzleType == PuzzleType.CrosswordWithPicture).FirstAsync();
                        await InvokeOnMainThreadAsync(() =>
                        {
                            Crosswords.Clear();
                            Crosswords.Add(new CrosswordModel()
                            {
                                PageType = CrosswordModelType.Empty,
                                PuzzleType = PuzzleType,
                            });
                        }, true);
                        // Cleared here because this early return skips the reset at the end of the
                        // try block.
                        this.Loading = false;

                        return;
                    }
                }

                // Type of the trailing card: Empty when the service returned no puzzles,
                // DownloadNext otherwise. SelectCrosswordCommand branches on it.
                CrosswordModelType crosswordModelType = CrosswordModelType.DownloadNext;

                if (result.crosswords.Count == 0)
                {
                    crosswordModelType = CrosswordModelType.Empty;
                }
                else
                {
                    crosswordModelType = CrosswordModelType.DownloadNext;
                    // The instruction popup appears once per puzzle type. The stored setting is
                    // turned off before the dialog is shown, so it is not shown again on later
                    // loads.
                    if (Settings.GetShowPopupOnDownloadPackage(PuzzleType))
                    {
                        string instruction = string.Empty;

                        // Chooses the instruction text by puzzle type. The scanword and Court
                        // types share one text, as do NumberBuses, NextWord, ExcessWord,
                        // ForPlaceWord and Abrakadabra, and the final else covers every remaining
                        // type.
                        if (PuzzleType == PuzzleType.CrosswordGerman)
                        {
                            instruction = "* выбираем вопрос в списке, либо стрелками" +
                                "\n(цифра в скобках - это количество букв в ответе)" +
                                "\n* список можно вытянуть пальцем из-за края экрана" +
                                "\n* выбираем в кроссворде место для ответа" +
                                "\n\n* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - увеличить шрифт вопросов" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить ";
                        }
                        else
                        if (PuzzleType == PuzzleType.Pictograma)
                        {
                            instruction = "* кроссворд можно двигать и увеличивать" +
                                "\n* буквы можно соединять как жестом, так и подсказкой \"Показать букву\"" +
                                "\n* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить ";
                        }
                        else
                        if (PuzzleType == PuzzleType.CrosswordWithPicture)
                        {
                            instruction = "* кликом по картинке ее можно увеличить, а затем также вернуть на место" +
                                "\n* кроссворд можно двигать и увеличивать" +
                                "\n* в строке над клавиатурой можно выделить любую клетку, чтобы вписать там любую букву" +
                                "\n\n* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить ";
                        }
                        else
                        if (PuzzleType == PuzzleType.ScanwordEasy
                            || PuzzleType == PuzzleType.ScanwordMedium
                            || PuzzleType == PuzzleType.ScanwordHard
                            || PuzzleType == PuzzleType.Court4
                            || PuzzleType == PuzzleType.Court6
                            || PuzzleType == PuzzleType.Court8
                            || PuzzleType == PuzzleType.Court6Confused
                            || PuzzleType == PuzzleType.Court6WithoutVowel
                            || PuzzleType == PuzzleType.Court8Confused
                            || PuzzleType == PuzzleType.Court8WithoutVowel)
                        {
                            instruction = "* кликом по клетке с вопросом ее можно увеличить, а затем также вернуть на место" +
                                "\n* кроссворд можно двигать и увеличивать" +
                                "\n* в строке над клавиатурой можно выделить любую клетку, чтобы вписать там любую букву" +
                                "\n\n* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        if (PuzzleType == PuzzleType.NumberBuses
                            || PuzzleType == PuzzleType.NextWord
                            || PuzzleType == PuzzleType.ExcessWord
                            || PuzzleType == PuzzleType.ForPlaceWord
                            || PuzzleType == PuzzleType.Abrakadabra)
                        {
                            instruction = "* кроссворд можно двигать и увеличивать" +
                                "\n\n* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        if (PuzzleType == PuzzleType.Puzzles)
                        {
                            instruction = "* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n* подсказки помогут вам поставить на место блок" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        if (PuzzleType == PuzzleType.Fillword)
                        {
                            instruction = "* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\n* в подсказках можно:" +
                                "\n  - показать первую букву случайного слова, затем вторую и т.д." +
                                "\n  - показать первые буквы всех слов сразу" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        if (PuzzleType == PuzzleType.FillwordAnswer)
                        {
                            instruction = "* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\n* в подсказках можно:" +
                                "\n  - показать первую букву случайного слова, затем вторую и т.д." +
                                "\n  - показать первые буквы всех слов сразу" +
                                "\n  - удалить случайное слово" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        if (PuzzleType == PuzzleType.FillwordQuestion)
                        {
                            instruction = "* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\n* в подсказках можно:" +
                                "\n  - показывать поочередно буквы ответа" +
                                "\n  - показать первые буквы всех слов сразу" +
                                "\n  - удалить ответ на выбранный вопрос" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        if (PuzzleType == PuzzleType.Fillscan)
                        {
                            instruction = "* в настройках (кнопка с шестеренкой) можно:" +
                                   "\n   - отключить звуки приложения" +
                                   "\n   - изменить положение экрана" +
                                   "\n   - посмотреть обучающее видео" +
                                   "\n\n* в подсказках можно:" +
                                   "\n  - показать первую букву выбранного слова, затем вторую и т.д." +
                                   "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }
                        else
                        {
                            instruction = "* список с вопросами можно вытянуть из-за края экрана" +
                                "\n* кроссворд можно двигать и увеличивать" +
                                "\n* в строке над клавиатурой можно выделить любую клетку, чтобы вписать там любую букву" +
                                "\n\n* в настройках (кнопка с шестеренкой) можно:" +
                                "\n   - увеличить шрифт вопросов" +
                                "\n   - отключить звуки приложения" +
                                "\n   - изменить положение экрана" +
                                "\n   - посмотреть обучающее видео" +
                                "\n\nЕсли вам не нужны эти головоломки, то для облегчения приложения их можно удалить";
                        }

                        Settings.SetShowPopupOnDownloadPackage(PuzzleType, false);
                        // Shown as an Attention dialog with the chosen text before the list itself
                        // is updated.
                        await this.navigation.Navigate<DashboardAttentionDialogViewModel, DashboardDialogModel>(new DashboardDialogModel { Text = instruction, Type = DashboardDialogType.Attention });
                    }
                }

                // Bound to the level display; taken from the service result on every successful
                // load.
                this.LevelText = result.NewPosition;

                foreach (var crossword in result.crosswords)
                {
                    // Each item is stamped with the menu's type so the puzzle screens and later
                    // selection see a consistent PuzzleType.
                    crossword.PuzzleType = PuzzleType;
                }

                // Keeps only unfinished puzzles, but never leaves the list without a puzzle when
                // the service returned some. Example: three items all completed leaves only the
                // third. Three items where only the second is unfinished leaves only the second.
                if (result != null && result.crosswords != null)
                {
                    CrosswordModel lastCrossword = null;
                    if (result.crosswords.Count > 0)
                    {
                        lastCrossword = result.crosswords.Last();
                    }
                    result.crosswords = result.crosswords.FindAll(c => !c.isCompleted);

                    if (result.crosswords.Count == 0 && lastCrossword != null)
                    {
                        result.crosswords.Add(lastCrossword);
                    }
                    else
                    {
                        lastCrossword = null;
                    }
                }

                // The service card always goes last. It is the item SelectCrosswordCommand
                // recognises by PageType, and OnRemovePackage counts it when deciding whether
                // anything can be removed.
                result.crosswords.Add(new CrosswordModel()
                {
                    PageType = crosswordModelType,
                    PuzzleType = PuzzleType,
                });

                // Replaces the contents of the existing collection instead of assigning a new one,
                // so views bound to Crosswords keep observing the same object.
                Crosswords.ReplaceWith(result.crosswords);

                // Queued on the main thread and not awaited, so the scroll happens after the list
                // change reaches the view.
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.ScrollToTop?.Invoke();
                });

                this.Loading = false;
            }
            catch (Exception ex)
            {
                // The message and stack trace are packed into one exception string for App Center,
                // under a fixed prefix that marks package loading.
                Crashes.TrackError(new Exception("DOWNLOADNEWPACKAGE : " + ex.Message + " ST :" + ex.StackTrace));

                // Shows a network error message to the user and does not wait for it.
                _dialogService?.ShowErrorText("Не удалось загрузить перечень кроссвордов. Проверьте, пожалуйста, подключение к сети.");

                // Only the initial load (checkUpdate true) falls back to a single Empty card with
                // level 0, and only when the list is still empty. A failed reload leaves the
                // existing list as it was.
                if (checkUpdate)
                {
                    if (Crosswords == null || Crosswords.Count == 0)
                    {
                        if (Crosswords != null && Crosswords.Count > 0)
                        {
                            Crosswords.Clear();
                        }
                        Crosswords.Add(new CrosswordModel()
                        {
                            PageType = CrosswordModelType.Empty,
                            PuzzleType = PuzzleType,
                        });

                        LevelText = 0;
                    }
                }

                // Loading is cleared on failure as well, otherwise every later load and selection
                // would be refused.
                this.Loading = false;
            }
        }

        /// <summary>
        /// Shows an attention dialog with a cancel button explaining that the package can be
        /// removed. The returned result is not used.
        /// </summary>
        private async Task OnShowQuestion()
        {
            await this.navigation.Navigate<DashboardAttentionDialogViewModel, DashboardDialogModel, DialogSimpleResultModel>(new DashboardDialogModel
            {
                Title = "Для облегчения приложения" +
                "<br>вы можете удалить" +
                "<br>этот набор головоломок," +
                "<br>если вы им не пользуетесь." +
                "<br>Позже вы сможете скачать" +
                "<br>другой набор",
                Type = DashboardDialogType.WithCancleBtn,
                OkBtnText = "Ok",
                CancelBtnText = "-1"
            });
        }

        /// <summary>
        /// Attached to the ad service's RewardFinished in ViewCreated. It reloads packages only
        /// while _downloadNextPackage is set.
        /// </summary>
        private void OnAdbFinished()
        {
            if (this._downloadNextPackage)
            {
                this.WatchAdvTillTheEnd();
            }
        }

        /// <summary>
        /// Starts a forced reload with changeLevel requested and does not await it. Callers return
        /// at once, and the Loading guard keeps a second trigger from starting a parallel load.
        /// </summary>
        private void WatchAdvTillTheEnd()
        {
            this.LoadPackages(true, true);
        }

        /// <summary>
        /// Handles a tap on any list item. Service cards trigger a reload, possibly after a
        /// connectivity check and confirmation. Real puzzles may show an interstitial ad and then
        /// open the puzzle screen. Exceptions are recorded to App Center and both busy flags are
        /// reset.
        /// </summary>
        private async Task SelectCrosswordCommand(CrosswordModel crosswordModel)
        {
            try
            {
                // Taps are ignored for a null or completed item, during another selection, or
                // while a load is running.
                if (crosswordModel == null || crosswordModel.isCompleted || this._selectingInProgress || this.Loading)
                {
                    return;
                }
                this._selectingInProgress = true;
                this._downloadNextPackage = false;

                SoundClick?.Invoke();

                // The Empty card reloads packages, but only when the device is online; offline, an
                // error is shown and the busy flag is cleared.
                if (crosswordModel.PageType == CrosswordModelType.Empty)
                {
                    if (!connectivityService.IsConnected)
                    {
                        await this._dialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету");
                        this._selectingInProgress = false;
                        return;
                    }

                    this.WatchAdvTillTheEnd();
                    this._selectingInProgress = false;
                    return;
                }

                // The DownloadNext card needs connectivity and a confirmation that unfinished
                // puzzles will be dropped. Declining returns without loading.
                if (crosswordModel.PageType == CrosswordModelType.DownloadNext)
                {
                    if (!connectivityService.IsConnected)
                    {
                        await this._dialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету");
                        this._selectingInProgress = false;
                        return;
                    }

                    if (!await _dialogService.DisplayConfirmDialog("Внимание!", "* все незавершенные кроссворды при этом удалятся\n* вместо текущего набора загрузится следующий", "ДА", "НЕТ"))
                    {
                        this._selectingInProgress = false;
                        return;
                    }

                    this.WatchAdvTillTheEnd();
                    this._selectingInProgress = false;
                    return;
                }

                // Stamped again because the item may come from a list filled before PuzzleType was
                // set on it.
                crosswordModel.PuzzleType = this.PuzzleType;

                this._selectedCrossword = crosswordModel;
                this.HasTempValue(crosswordModel?.TempValues);

                // CrosswordMini shows an interstitial whenever this puzzle has not shown one yet.
                // Other types show one only when the puzzle is also untouched (progressInt 0).
                // advShowed becomes true only for a ClosePage result.
                bool advShowed = false;
                if (crosswordModel.PuzzleType == PuzzleType.CrosswordMini
                    && !crosswordModel.AdvShowed)
                {
                    if (await this._adbGenaral?.ShowInterstial(true) == AdvRewarderResult.ClosePage)
                    {
                        advShowed = true;
                    }
                }
                else if (crosswordModel.progressInt == 0
                    && !crosswordModel.AdvShowed)
                {
                    if (await this._adbGenaral?.ShowInterstial(true) == AdvRewarderResult.ClosePage)
                    {
                        advShowed = true;
                    }
                }

                // The busy flag is cleared after the wait and before navigating. So while the
                // puzzle screen is open, a new tap on the menu is no longer blocked by this flag.
                await WaitWhenPageWillBeReady();
                this._selectingInProgress = false;
                await this.ShowCrossword(advShowed);
            }
            catch (Exception ex)
            {
                // Resets both busy flags so a failure does not leave the menu refusing taps.
                this._selectingInProgress = false;
                this.Loading = false;
                Crashes.TrackError(new Exception(ex?.Message + "!SELECTCROSSWORDCOMMAND"));
            }
        }

        /// <summary>
        /// Returns true as soon as any non-empty string is found in the jagged array, skipping null
        /// rows. Example: [[null], ["", "A"]] yields true, while [[""], null] yields false. Null or
        /// empty input, and any exception, yield false.
        /// </summary>
        private bool HasTempValue(string[][] values)
        {
            try
            {
                if (values == null || values.Length == 0)
                {
                    return false;
                }

                for (int i = 0; i < values.Length; i++)
                {
                    if (values[i] != null)
                    {
                        if (values.Length != 0)
                        {
                            for (int j = 0; j < values[i].Length; j++)
                            {
                                if (!string.IsNullOrEmpty(values[i][j]))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Receives UpdateMenuOnCompletedWordMessanger messages through the subscription made in
        /// the constructor.
        /// </summary>
        private void UpdateCrossword(UpdateMenuOnCompletedWordMessanger changes)
        {
        }

        /// <summary>
        /// Opens _selectedCrossword and updates the list from the model returned when that screen
        /// closes. TempAdvShowed is set only when an ad was shown for this open and none had been
        /// recorded on the model before.
        /// </summary>
        private async Task ShowCrossword(bool showedAdv)
        {
            if (this._selectedCrossword == null)
            {
                return;
            }

            this._selectedCrossword.OnlineType = OnlineType.None;

            if (showedAdv
                && !this._selectedCrossword.AdvShowed)
            {
                this._selectedCrossword.TempAdvShowed = true;
            }

            CrosswordModel returnedCrossword = null;

            // Puzzles opens CrosswordPuzzleViewModel, and every other type opens
            // CrosswordMainViewModel. Both take and return a CrosswordModel, which is null when
            // nothing comes back.
            if (this.PuzzleType == PuzzleType.Puzzles)
            {
                returnedCrossword = await this.navigation?.Navigate<CrosswordPuzzleViewModel, CrosswordModel, CrosswordModel>(this._selectedCrossword);
            }
            else
            {
                returnedCrossword = await this.navigation?.Navigate<CrosswordMainViewModel, CrosswordModel, CrosswordModel>(this._selectedCrossword);
            }

            // Matches the returned puzzle to the list item with the same positionOnPackage. A
            // completed puzzle is removed on the main thread only when more than two items are
            // listed. Example: two puzzles plus the card (Count 3) drop the completed one, while
            // one puzzle plus the card (Count 2) keep it. Exceptions here are swallowed.
            await Task.Run(() =>
            {
                if (returnedCrossword == null || Crosswords == null)
                {
                    return;
                }

                try
                {
                    CrosswordModel crossword = null;

                    crossword = Crosswords?.FirstOrDefault(c => c.positionOnPackage == returnedCrossword.positionOnPackage);
                    if (crossword == null)
                    {
                        crossword = Crosswords?.FirstOrDefault(c => c.positionOnPackage == returnedCrossword.positionOnPackage);
                    }

                    if (crossword != null)
                    {
                        if (returnedCrossword.isCompleted
                            && Crosswords != null
                            && Crosswords.Count > 2)
                        {
                            this.InvokeOnMainThread(() =>
                            {
                                try
                                {
                                    Crosswords?.Remove(crossword);
                                }
                                catch (Exception ex)
                                {
                                }
                            });
                        }
                        else
                        {
                            crossword = returnedCrossword;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            });
        }

        /// <summary>
        /// Offers to delete the package unless the list holds exactly one item, which is the state
        /// after a removal (a lone Empty card).
        /// </summary>
        private async Task OnRemovePackage()
        {
            if (Crosswords != null && Crosswords.Count != 1)
            {
                var needAttention = await this.navigation.Navigate<DashboardAttentionDialogViewModel, DashboardDialogModel, DialogSimpleResultModel>(new DashboardDialogModel { Title = "Для облегчения приложения<br>вы можете удалить<br>этот набор головоломок,<br>если вы им не пользуетесь.<br>Позже вы сможете скачать<br>другой набор", Type = DashboardDialogType.WithCancleBtn,
                    OkBtnText = "Не надо",
                    CancelBtnText = "Удалить" });

                // Removal runs only when the dialog returns a result whose Result is false. A null
                // result or a true Result leaves the package in place.
                if (needAttention != null && needAttention.Result == false)
                {
                    // Loading blocks taps and loads during removal. Afterwards the list is one
                    // Empty card, and tapping it reloads packages.
                    this.Loading = true;
                    await this._crosswordService.RemovePackageCrosswords(PuzzleType == PuzzleType.CrosswordWithPicture).FirstAsync();
                    await InvokeOnMainThreadAsync(() =>
                    {
                        Crosswords.Clear();
                        Crosswords.Add(new CrosswordModel()
                        {
                            PageType = CrosswordModelType.Empty,
                            PuzzleType = PuzzleType,
                        });
                    }, true);
                    this.Loading = false;
                }
            }
        }
    }
}
