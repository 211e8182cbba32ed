/*
 * Shared view-model base for puzzle pages: it receives a CrosswordModel in Prepare and returns the
 * same model when the page closes. It keeps the hint count, the settings dialog, first-run
 * tutorials and completion prize facts. For online duels it runs up to three cancellable loops: a
 * start-confirm countdown begun in Initialize, a periodic status poll, and a per-step timer that
 * fills GentalmanTimer until its token ends. Assigning any DuelResult other than None ends the
 * duel on the client side and credits reward hints at most once. The view lifecycle overrides
 * attach online and connectivity handlers while the page is shown and detach them afterwards; an
 * online page that disappears without ManualClosed set reports a loss. Derived pages supply the
 * behaviour of the many empty virtual hooks.
 */
using Core.API.Interfaces;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.Models.APIModel.Responce;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Crossword.Dialog;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using static Core.Infastructure.CurrentApplicationSetting;

namespace CoreStandart2.ViewModels.Crossword
{
    /// <summary>
    /// Both generic arguments are CrosswordModel: Prepare takes the puzzle to show, and
    /// ClosePageForce passes the current model back as the page's result.
    /// </summary>
    public abstract class BasePuzzleViewModel : Core.ViewModels.BaseViewModel<CrosswordModel, CrosswordModel>
    {
        /// <summary>
        /// Starts as an empty Word so that CurrentQuestion is not null before the page selects any
        /// question.
        /// </summary>
        private Word _currentQuestion = new Word();

        /// <summary>
        /// Wired in the constructor to ShowAdbAndClosePage, so a draw close runs the same ad, wait
        /// and navigation steps as a finished duel.
        /// </summary>
        public IMvxAsyncCommand OnDrawClosePage { get; private set; }

        public IMvxAsyncCommand GoExitAndSave { get; private set; }
        public IMvxAsyncCommand GoToHint { get; private set; }
        public IMvxAsyncCommand GoToSetting { get; private set; }
        public IMvxCommand StopTimer { get; private set; }
        public IMvxCommand WaitConfirmUser { get; private set; }
        public Action<SolveCrosswordType> SolveCrossword;
        /// <summary>
        /// Percentage of the current duel step already used. StartDuelGentalmanTimerOnWordConfirmed
        /// sets its starting value, and timerCountUpWhenWordSelected raises it once per tick.
        /// </summary>
        public float GentalmanTimer { get => _gentalmanTimer; set => this.SetProperty(ref _gentalmanTimer, value); }
        bool _opponentActive;
        /// <summary>
        /// Prefix for the duel trace lines written by checkDuelResult.
        /// </summary>
        protected const string _logOnline = "CrosswordMainViewModelOnline ";
        /// <summary>
        /// Milliseconds the duel result stays on screen before ShowAdbAndClosePage runs;
        /// checkDuelResult and CheckIfCrosswordAlreadyCompletedAndFinishIt both wait this long.
        /// </summary>
        protected const int time_for_show_duel_result = 5000;
        /// <summary>
        /// Hints credited once per page, in OnDuelResultChanged, when the duel ends in a win. A
        /// loss credits the smaller amount below, and a draw credits nothing.
        /// </summary>
        private const int hintForDuelWin = 15;
        private const int hintForDuelLose = 5;
        protected const int tutorial_time_for_sign = 500;

        /// <summary>
        /// Each derived page names its default settings dialog here. goToSettingCommand replaces it
        /// for the puzzle types it maps explicitly.
        /// </summary>
        protected abstract SettingDialogType SettingDialogType { get;  }

        /// <summary>
        /// 40 seconds, used in two ways: as the deadline of the start-confirm countdown and as the
        /// pause between duel status polls in StartCheckGentalmenDuel.
        /// </summary>
        protected virtual int time_to_confirm => 40_000;
        /// <summary>
        /// Length of one duel step in milliseconds. The per-tick step divides this by 1000 in
        /// integer arithmetic, so 60_000 gives 60 and each one-second tick adds 100f / 60, about
        /// 1.67 percent.
        /// </summary>
        protected virtual int GentalmanStepTime => 60_000;
        /// <summary>
        /// The equality check keeps repeated assignments from firing another notification.
        /// Switching the flag on also dismisses the progress dialog, using the same call that
        /// closes it once a request finishes elsewhere in this class.
        /// </summary>
        public bool OpponentActive { get => _opponentActive; set {
                if (_opponentActive == value)
                {
                    return;
                }
                _opponentActive = value;
                if (value)
                {
                    DialogService?.ProgressDialog(false, "", "", true, true);
                }
                RaisePropertyChanged(() => OpponentActive);

            } 
        }
        private DuelStartProgress _showDuelStart;
        /// <summary>
        /// Unlike OpponentActive, this setter has no equality check, so every assignment raises a
        /// notification. startDuelConfirmTimer reads this value to decide whether a timeout should
        /// request a draw.
        /// </summary>
        public DuelStartProgress ShowDuelStart { get => _showDuelStart; set {
                _showDuelStart = value;
                RaisePropertyChanged(() => ShowDuelStart);
            } 
        }
        private DuelResult _duelResult;

        /// <summary>
        /// The notification is raised first. Then, for any result other than None, the opponent
        /// flag and the start banner are reset and the hint reward hook runs. Assigning None only
        /// raises the notification.
        /// </summary>
        public DuelResult DuelResult { get => _duelResult; set
            {
                _duelResult = value;
                RaisePropertyChanged(() => DuelResult);
                if (value != DuelResult.None)
                {
                    OpponentActive = false;
                    ShowDuelStart = DuelStartProgress.None;
                    OnDuelResultChanged();
                }
            } 
        }

        float _confirmTimer;
        bool wordIsSelected;

        /// <summary>
        /// Progress of the start-confirm countdown. It gains 2.5 per one-second tick; over the
        /// 40-second deadline the ticks at 0, 1 … 39 seconds add 40 × 2.5 = 100. It is set back to
        /// 0 when the countdown is cancelled.
        /// </summary>
        public float ConfirmTimer { get => _confirmTimer; set => this.SetProperty(ref _confirmTimer, value); }
        /// <summary>
        /// Notifies only when the value actually changes.
        /// </summary>
        public bool WordIsSelected
        {
            get => wordIsSelected;
            set
            {
                if (value != wordIsSelected)
                {
                    wordIsSelected = value;
                    RaisePropertyChanged(() => WordIsSelected);
                }
            }
        }

        /// <summary>
        /// Waits until the page is ready, then runs the one-second countdown under confirmToken,
        /// which cancels itself after time_to_confirm. Either that deadline or a cancel from
        /// ViewDestroy makes Task.Delay throw TaskCanceledException, which lands in the catch
        /// below. ViewDestroy sets ShowDuelStart to None before it cancels, so a page being torn
        /// down skips the draw request.
        /// </summary>
        async Task startDuelConfirmTimer()
        {
            await WaitWhenPageWillBeReady();
            confirmToken = new CancellationTokenSource();
            confirmToken.CancelAfter(time_to_confirm);
            try
            {
                await timerToStartDuel(1000, confirmToken.Token);
            }
            catch (TaskCanceledException)
            {
                // A draw is requested only while the start text is still showing. Assigning a
                // DuelResult resets ShowDuelStart to None, so a duel that already ended does not
                // reach this branch.
                if (ShowDuelStart == DuelStartProgress.ShowText)
                {
                    DialogService?.ProgressDialog(true, "", "Пожалуйста подождите", true, false);
                    OnlineService.SetDraw(CrosswordModel.DuelId).Subscribe(onNext =>
                    {
                        // DuelResult is assigned on the main thread because its setter raises
                        // bound notifications and runs OnDuelResultChanged. The progress dialog is
                        // hidden on both the success path and the error path.
                        MainThread.BeginInvokeOnMainThread(() => DuelResult = DuelResult.Draw);
                        DialogService?.ProgressDialog(false, "", "", true, true);
                    },
                   onError =>
                   {
                       DialogService?.ProgressDialog(false, "", "", true, true);
                   });
                }
                // Runs after every cancellation, whether or not a draw was requested, so the
                // countdown display returns to zero.
                ConfirmTimer = 0;
            }
        }


        /// <summary>
        /// Each pass adds to ConfirmTimer on a pool thread without waiting for it, then waits one
        /// interval. A cancel during Task.Delay ends the loop by throwing TaskCanceledException to
        /// the caller instead of returning normally.
        /// </summary>
        async Task timerToStartDuel(int interval, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                _ = Task.Run(() => ConfirmTimer += 2.5f);
                await Task.Delay(interval, token);
            }
        }

        void OnWaithEachUserConfirmDuel()
        {

        }

        void OnOnlineService_UserReady(SendReadyDuelModel obj)
        {

        }

        /// <summary>
        /// _checkDuelToken has no deadline, so the poll keeps running until something cancels the
        /// token. The empty catch means a cancelled poll ends without any further action.
        /// </summary>
        async Task StartCheckGentalmenDuel()
        {
            _checkDuelToken = new CancellationTokenSource();
            try
            {
                await timerCountCheckDuelStatus(time_to_confirm, _checkDuelToken.Token);
            }
            catch (TaskCanceledException)
            {
            }
        }
        /// <summary>
        /// The first status check happens only after one full interval has passed. Each check is
        /// skipped while the device is offline or once a DuelResult has been recorded; CheckDuel
        /// also guards against overlapping requests.
        /// </summary>
        async Task timerCountCheckDuelStatus(int interval, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                await Task.Delay(interval, token);
                if (ConnectivityService.IsConnected && DuelResult == DuelResult.None)
                {
                    CheckDuel();
                }
            }
        }

        /// <summary>
        /// If the duel has ended, the loop cancels the step token, clears the selected word and
        /// returns normally. Because no exception reaches StartDuelGentalmanTimerOnWordConfirmed in
        /// that case, DuelGentalmanTimerOnWordConfirmedStoped does not run. Otherwise each tick
        /// raises GentalmanTimer and calls the ChangTimerCount hook on a pool thread.
        /// </summary>
        protected async Task timerCountUpWhenWordSelected(int interval, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                if (DuelResult != DuelResult.None)
                {
                    gentelManToken?.Cancel();
                    ClearSelectedWord();
                    return;
                }
                _ = Task.Run(() =>
                {
                    // The step time is first converted to whole seconds through integer division.
                    // For example, 90_500 ms becomes 90, so each tick adds 100f / 90, about 1.11.
                    GentalmanTimer += 100f / (GentalmanStepTime / 1000);
                    ChangTimerCount();
                });

                await Task.Delay(interval, token);
            }
        }

        /// <summary>
        /// Set once a win or loss reward has been credited, so later result assignments on the same
        /// page add no more hints.
        /// </summary>
        bool _hintForDuelResultAdded;
        /// <summary>
        /// Disposed when connectivity returns and again in ViewDestroy.
        /// </summary>
        IDisposable _offlineTimer;

        protected virtual void SetCrosswordPingPongWord(DuelQuickModel duel)
        {
            
        }

        /// <summary>
        /// Cancelling the step token makes the running step timer throw, so the catch in
        /// StartDuelGentalmanTimerOnWordConfirmed then calls
        /// DuelGentalmanTimerOnWordConfirmedStoped.
        /// </summary>
        protected virtual void OnStopTimer()
        {
            gentelManToken?.Cancel();
        }

        protected virtual void changePlayerStep()
        {
            
        }

        protected virtual async Task ChangTimerCount()
        {
        }

        /// <summary>
        /// startTimer is the number of milliseconds of the step already used. With startTimer
        /// 15_000 and a 60_000 step, GentalmanTimer starts at 15_000 × 100 / 60_000 = 25 and the
        /// token expires 45_000 ms later. Values are expected to stay between 0 and
        /// GentalmanStepTime, because CancelAfter rejects a negative delay.
        /// </summary>
        public async Task StartDuelGentalmanTimerOnWordConfirmed(int startTimer = 0)
        {
            GentalmanTimer = startTimer * 100f / GentalmanStepTime;
            gentelManToken = new CancellationTokenSource();
            gentelManToken.CancelAfter(GentalmanStepTime - startTimer);
            try
            {
                await timerCountUpWhenWordSelected(1000, gentelManToken.Token);
            }
            catch (TaskCanceledException)
            {
                // Reached when the step deadline passes or when OnStopTimer or ViewDestroy cancels
                // the token. An ended duel is handled inside the loop instead, so it does not come
                // here.
                DuelGentalmanTimerOnWordConfirmedStoped();
            }
        }

        protected virtual void UpdateTimerBeforeStartDuel(int value)
        {

        }


        protected virtual async Task OnCountDownOnChangedGentalmanStep()
        {
        }

        protected virtual void DuelGentalmanTimerOnWordConfirmedStoped()
        {

        }

        /// <summary>
        /// A win adds 15 hints and a loss adds 5, each both to the account through AuthService and
        /// to the local HintCount. A draw credits nothing and leaves the guard unset, so a Win or
        /// Lose assigned later could still earn its reward.
        /// </summary>
        protected virtual void OnDuelResultChanged()
        {
            if (!_hintForDuelResultAdded)
            {
                if (_duelResult == DuelResult.Win)
                {
                    _hintForDuelResultAdded = true;
                    AuthService.AddHelpCount(hintForDuelWin);
                    // Assigning HintCount also runs the CountHintChanged hook.
                    HintCount += hintForDuelWin;
                }
                else if (_duelResult == DuelResult.Lose)
                {
                    _hintForDuelResultAdded = true;
                    AuthService.AddHelpCount(hintForDuelLose);
                    HintCount += hintForDuelLose;
                }
            }
        }

        protected virtual void CurrentWordChanged(Core.ViewModels.Crossword.Word value)
        {

        }

        public virtual async Task OnGoExitAndSave()
        {
            await ClosePageForce();
        }

        /// <summary>
        /// Returning true blocks the settings dialog. By default that happens once the puzzle is
        /// solved.
        /// </summary>
        protected virtual bool CheckBeforeOpenSetting()
        {
            if (CrosswordSolved)
            {
                return true;
            }
            return false;
        }

        protected virtual bool CheckBeforeOpenHint()
        {
            return false;
        }

        protected virtual async Task OnGoToHintCommand()
        {
        }

        protected virtual void CountHintChanged()
        {
            
        }

        protected virtual void CheckAfterOpenSettings(Core.Models.ApplicationSetting applicationSetting)
        {

        }

        /// <summary>
        /// Picks the settings dialog type. It starts from the page's SettingDialogType; German
        /// crosswords are handled by a separate if, and the following else-if chain overrides the
        /// type by puzzle type. Types not listed keep the page default. A null result means nothing
        /// was chosen, and the method then returns without changing anything.
        /// </summary>
        private async Task goToSettingCommand()
        {
            CheckBeforeOpenSetting();
            if (CheckBeforeOpenSetting())
            {
                return;
            }
            var setting = SettingDialogType;
            // This check stands apart from the chain below. A German crossword matches none of the
            // later branches, so it keeps the German dialog.
            if (CrosswordModel.PuzzleType == PuzzleType.CrosswordGerman)
            {
                setting = SettingDialogType.CrosswordGerman;
            }
            if (CrosswordModel.PuzzleType == PuzzleType.ScanwordHard || CrosswordModel.PuzzleType == PuzzleType.ScanwordEasy || CrosswordModel.PuzzleType == PuzzleType.ScanwordMedium)
            {
                setting = SettingDialogType.Scanword;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court4)
            {
                setting = SettingDialogType.Courts4;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court6)
            {
                setting = SettingDialogType.Courts6;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court8)
            {
                setting = SettingDialogType.Courts8;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court6Confused)
            {
                setting = SettingDialogType.Courts6Confused;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court8Confused)
            {
                setting = SettingDialogType.Courts8Confused;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court6WithoutVowel)
            {
                setting = SettingDialogType.Courts6WithoutVowel;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Court8WithoutVowel)
            {
                setting = SettingDialogType.Courts8WithoutVowel;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.CrosswordWithPicture)
            {
                setting = SettingDialogType.CrosswordImage;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.NextWord)
            {
                setting = SettingDialogType.NextWord;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.NumberBuses)
            {
                setting = SettingDialogType.NumerBuses;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.ExcessWord)
            {
                setting = SettingDialogType.ExcessWord;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Pictograma)
            {
                setting = SettingDialogType.Pictograma;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.ForPlaceWord)
            {
                setting = SettingDialogType.ForPlace;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Abrakadabra)
            {
                setting = SettingDialogType.Abrakadabra;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Fillword)
            {
                setting = SettingDialogType.Fillword;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Fillscan)
            {
                setting = SettingDialogType.Fillscan;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.FillwordAnswer)
            {
                setting = SettingDialogType.FillwordAnswer;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.FillwordQuestion)
            {
                setting = SettingDialogType.FillwordQuestion;
            }
            else if (CrosswordModel.PuzzleType == PuzzleType.Puzzles)
            {
                setting = SettingDialogType.Puzzles;
            }
            var settingFromPopup = await ShowSettings(setting);
            if (settingFromPopup == null)
            {
                return;
            }
            // The orientation event is raised before any new values are applied, so handlers can
            // still compare against the stored Settings.Orientation.
            if (settingFromPopup.OrientationProgram != Core.Helpers.Settings.Orientation)
            {
                EventOnChangeOrientation?.Invoke(settingFromPopup);
            }
            // The derived hook runs before the sound, orientation and font values are copied into
            // this view-model and passed to SetAllSettings.
            CheckAfterOpenSettings(settingFromPopup);
            SoundStatus = settingFromPopup.SoundStatus;
            OrientationProgram = settingFromPopup.OrientationProgram;
            FontSize = settingFromPopup.FontSize;
            SetAllSettings(settingFromPopup);
        }

        public virtual void ClearSelectedWord()
        {

        }

        protected virtual void SetSkipedWordsDuel(List<DuelWord> list)
        {
        }

        protected virtual async Task ShowTutorial(bool skipDrawlers = false)
        {
        }

        protected virtual async Task<bool> SetDuelCheckResult(CheckDuelResult result)
        {
            return false;
        }

        /// <summary>
        /// Besides storing the model, this records an ad that was shown only temporarily, for every
        /// puzzle type except TruthOrLie and Rebus. The flag is set locally first, and the service
        /// call runs fire-and-forget with no result or error handling.
        /// </summary>
        public override void Prepare(CrosswordModel parameter)
        {
            CrosswordModel = parameter;
            if (parameter.PuzzleType != PuzzleType.TruthOrLie && parameter.PuzzleType != PuzzleType.Rebus)
            {
                if (CrosswordModel.TempAdvShowed && !CrosswordModel.AdvShowed)
                {
                    CrosswordModel.AdvShowed = true;
                    CrosswordService.ChangeShowAdvState(parameter).Subscribe();
                }
            }
        }

        /// <summary>
        /// Teardown order matters here. ShowDuelStart is cleared before confirmToken is cancelled
        /// so the confirm countdown does not request a draw. If the page was not closed through
        /// ShowAdbAndClosePage, it is closed on a pool thread. Quick duels also mark the opponent
        /// active and stop the step timer.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            DialogService?.Dispose();
            ShowDuelStart = DuelStartProgress.None;
            confirmToken?.Cancel();
            confirmToken = null;
            _checkDuelToken?.Dispose();
            _checkDuelToken = null;
            _offlineTimer?.Dispose();
            if (!ManualClosed)
            {
                ManualClosed = false;
                _ = Task.Run(async () => await ClosePageForce());
            }
            if (CrosswordModel.OnlineType == OnlineType.DuelQuick)
            {
                OpponentActive = true;
                gentelManToken?.Cancel();
                gentelManToken = null;
            }
        }

        /// <summary>
        /// Copies the hint flags from the application settings. The confirm countdown starts for
        /// quick duels and also when OnlineType holds the value 0; it is started without awaiting,
        /// so Initialize returns at once.
        /// </summary>
        public override Task Initialize()
        {
            AddedHintByPlayMarket = Core.Infastructure.CurrentApplicationSetting.AddedHintByClickPlayMarket;
            EndlessHints = Core.Helpers.Settings.DisableAdvEndlessHints;
            if (CrosswordModel.OnlineType == OnlineType.DuelQuick || (int)CrosswordModel.OnlineType == 0)
            {
                ShowDuelStart = DuelStartProgress.ShowText;
                _ = startDuelConfirmTimer();
            }
            return base.Initialize();
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
        }

        /// <summary>
        /// Cleared on the first appearance, so only later appearances of an online game trigger a
        /// status check.
        /// </summary>
        bool firstLoad = true;

        /// <summary>
        /// On every appearance the hint count is reloaded from the account and the tutorial check
        /// starts without being awaited. After the first appearance, online games also ask the
        /// server for the current duel state.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            ResetHintsCount();
            _ = CheckIfShowCrosswordPopup();
            if (!firstLoad && CrosswordModel.OnlineType != OnlineType.None)
            {
                CheckDuel();
            }
            else
            {
                firstLoad = false;
            }
        }

        /// <summary>
        /// Each handler is removed before it is added, so repeated appearances do not attach
        /// duplicates. The QuickDuelStep wrappers compare equal by target and method, which lets
        /// the removal match an earlier subscription.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (CrosswordModel != null && CrosswordModel.OnlineType != OnlineType.None && OnlineService != null)
            {
                OnlineService.UserReady -= OnOnlineService_UserReady;
                OnlineService.UserReady += OnOnlineService_UserReady;
                OnlineService.OnCompletedDuels -= _handleCompletedDuel;
                OnlineService.OnCompletedDuels += _handleCompletedDuel;
                ConnectivityService.ConnectivityChanged -= OnConnectivityService_ConnectivityChanged;
                ConnectivityService.ConnectivityChanged += OnConnectivityService_ConnectivityChanged;
                OnlineService.Draw -= OnlineService_Draw;
                OnlineService.Draw += OnlineService_Draw;
            }
            if (CrosswordModel != null && CrosswordModel.OnlineType == OnlineType.DuelQuick && OnlineService != null)
            {
                OnlineService.QuickDuelStep -= new Action<DuelQuickModel>(OnOnlineService_QuickDuelStep);
                OnlineService.QuickDuelStep += new Action<DuelQuickModel>(OnOnlineService_QuickDuelStep);
            }
        }

        /// <summary>
        /// Detaches every handler attached in ViewAppeared. An online page that disappears without
        /// going through ShowAdbAndClosePage reports the duel as lost.
        /// </summary>
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            if(OnlineService != null)
            {
                OnlineService.UserReady -= OnOnlineService_UserReady;
                OnlineService.OnCompletedDuels -= _handleCompletedDuel;
                OnlineService.Draw -= OnlineService_Draw;
                OnlineService.QuickDuelStep -= new Action<DuelQuickModel>(OnOnlineService_QuickDuelStep);
                ConnectivityService.ConnectivityChanged -= OnConnectivityService_ConnectivityChanged;
            }
            if(!ManualClosed && CrosswordModel.OnlineType != OnlineType.None)
            {
                LoseDuel();
            }
        }

        /// <summary>
        /// The model and the service key are stored as JSON strings so that ReloadFromBundle can
        /// rebuild them.
        /// </summary>
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            bundle.Data["crossword"] = Newtonsoft.Json.JsonConvert.SerializeObject(CrosswordModel);
            bundle.Data["puzzle_service_key"] = Newtonsoft.Json.JsonConvert.SerializeObject(CrosswordService?.GetKey());
            base.SaveStateToBundle(bundle);
        }


        /// <summary>
        /// The service key is restored before the model. The key was written by SerializeObject as
        /// a JSON string, so it is read back with DeserializeObject&lt;string&gt;.
        /// </summary>
        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            var crosswordBundle = state.Data["crossword"];
            var serviceKeyBundle = state.Data["puzzle_service_key"];
            CrosswordService.SetKey(Newtonsoft.Json.JsonConvert.DeserializeObject<string>(serviceKeyBundle));
            CrosswordModel = Newtonsoft.Json.JsonConvert.DeserializeObject<CrosswordModel>(crosswordBundle);
        }

        /// <summary>
        /// Needs both the title and the text, which CompleteCrosswordSendOnServer fills in, so that
        /// call has to finish first. The title is underlined with markup. Navigation failures, and
        /// the case where no facts exist, are reported to App Center as errors instead of being
        /// thrown.
        /// </summary>
        protected async Task ShowFacts()
        {
            if (!string.IsNullOrEmpty(FactsTitle) && !string.IsNullOrEmpty(Facts))
            {
                try
                {
                    await navigation.Navigate<DashboardAttentionDialogViewModel, Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogModel, CoreStandart2.Models.MvxMessangers.DialogSimpleResultModel>(new Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogModel()
                    {
                        Text = Facts,
                        Title = $"<u>{FactsTitle}</u>",
                        Type = Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogType.Custom,
                        FullWidthOnLandscape = true
                    });
                }
                catch (Exception ex)
                {
                    var logs = new Dictionary<string, string>
                    {
                        { "ShowFacts exception","issue" }
                    };
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(ex, logs);
                }
            }
            else
            {
                var logs = new Dictionary<string, string>
                {
                    { "ShowFacts","issue" }
                };
                Microsoft.AppCenter.Crashes.Crashes.TrackError(new Exception("ShowFacts no facts"), logs);
            }
        }



        protected async Task CompleteCrosswordSendOnServer()
        {
            // When the device is offline and ads are enabled, the method shows an error and
            // returns before making any request, leaving Facts unchanged.
            if (!ConnectivityService.IsConnected && Core.Helpers.Settings.ShowAdv())
            {
                await DialogService.ShowErrorText(@"Призовые анекдоты, веселые истории и т.п. показываются только с включенным интернетом, так как они скачиваются с сервера.", false, false);
                return;
            }
            DialogService?.ProgressDialog(true, "Пожалуйста, подождите...", "", true, true);
            try
            {
                // The flag passed is true only for CrosswordMini puzzles. A null result leaves
                // Facts and FactsTitle as they were.
                var facts = await CrosswordService?.CompleteCrosswordPrize(CrosswordModel.PuzzleType == PuzzleType.CrosswordMini);
                if (!(facts is null))
                {
                    // The fact lines are joined with newlines; for example, the facts "a" and "b"
                    // become "a\nb".
                    Facts = string.Join("\n", facts?.Facts);
                    FactsTitle = facts.Title;
                }
            }
            catch (Exception ex)
            {
                var logs = new Dictionary<string, string>
                {
                    { "CompleteCrosswordSendOnServer","issue" }
                };
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex, logs);
            }
            finally
            {
                // Runs on both success and failure, so the progress dialog opened above is always
                // closed.
                DialogService?.ProgressDialog(false, "", "", true, true);
            }
        }

        /// <summary>
        /// Applies only to offline puzzles. For the current puzzle type, if its first-run flag is
        /// still set, the method shows the tutorial and then clears the flag, so the tutorial
        /// appears once. The flag is cleared only after the await returns, so an exception from
        /// ShowTutorial leaves it set. The argument to ShowTutorial varies by type.
        /// </summary>
        public async Task CheckIfShowCrosswordPopup()
        {
            if (CrosswordModel == null || CrosswordModel.OnlineType != OnlineType.None)
            {
                return;
            }
            var type = CrosswordModel.PuzzleType;
            // This first check applies to the puzzle type whose numeric value is 0.
            if (Core.Helpers.Settings.ShowCrosswordPopupAdb && (int)type == 0)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordPopupAdb = false;
            }
            if (type == PuzzleType.CrosswordWithoutVowel && Core.Helpers.Settings.ShowCrosswordMutePopupAdb)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordMutePopupAdb = false;
            }
            if (type == PuzzleType.CrosswordСonfusion && Core.Helpers.Settings.ShowCrosswordConfusedPopupAdb)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordConfusedPopupAdb = false;
            }
            if (type == PuzzleType.CrosswordEasy && Core.Helpers.Settings.ShowCrosswordEasyPopupAdb)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordEasyPopupAdb = false;
            }
            if (type == PuzzleType.CrosswordMedium && Core.Helpers.Settings.ShowCrosswordMediumPopupAdb)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordMediumPopupAdb = false;
            }
            if (type == PuzzleType.CrosswordGerman && Core.Helpers.Settings.ShowCrosswordGermanPopupAdb)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordGermanPopupAdb = false;
            }
            // True-or-lie shows a fixed text dialog instead of calling ShowTutorial.
            if (type == PuzzleType.TruthOrLie && Core.Helpers.Settings.ShowTrueOrLiePopup)
            {
                await navigation.Navigate<DashboardTypicalDialogViewModel, Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogModel>(new Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogModel()
                {
                    Text = "* Скачивается набор из 300 фраз\n* Все фразы показываются по очереди\n* C каждой фразой вы должны либо согласиться, либо нет\n* В любой момент из игры можно выйти, чтобы потом продолжить с того же места\n* В настройках (кнопка с шестеренкой) можно:\n   - увеличить шрифт фраз\n   - убрать звук\n   - изменить ориентацию экрана\n   - сообщить автору об ошибке"
                });
                Core.Helpers.Settings.ShowTrueOrLiePopup = false;
            }
            if (type == PuzzleType.CrosswordMini && Core.Helpers.Settings.ShowCrosswordMiniPopupAdb)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowCrosswordMiniPopupAdb = false;
            }
            if (type == PuzzleType.ScanwordEasy && Core.Helpers.Settings.ShowScanwordEasyPopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowScanwordEasyPopupAdb = false;
            }
            if (type == PuzzleType.ScanwordMedium && Core.Helpers.Settings.ShowScanwordMediumPopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowScanwordMediumPopupAdb = false;
            }
            if (type == PuzzleType.ScanwordHard && Core.Helpers.Settings.ShowScanwordHardPopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowScanwordHardPopupAdb = false;
            }
            if (type == PuzzleType.CrosswordWithPicture && Core.Helpers.Settings.ShowCrosswordImagePopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCrosswordImagePopupAdb = false;
            }
            if (type == PuzzleType.NumberBuses && Core.Helpers.Settings.ShowNumberBusesPopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowNumberBusesPopupAdb = false;
            }
            if (type == PuzzleType.NextWord && Core.Helpers.Settings.ShowNextPopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowNextPopupAdb = false;
            }
            if (type == PuzzleType.ExcessWord && Core.Helpers.Settings.ShowExcessPopupAdb)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowExcessPopupAdb = false;
            }
            if (type == PuzzleType.Court4 && Core.Helpers.Settings.ShowCourt4Popup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt4Popup = false;
            }
            if (type == PuzzleType.Court6 && Core.Helpers.Settings.ShowCourt6Popup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt6Popup = false;
            }
            if (type == PuzzleType.Court6Confused && Core.Helpers.Settings.ShowCourt6ConfusedPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt6ConfusedPopup = false;
            }
            if (type == PuzzleType.Court6WithoutVowel && Core.Helpers.Settings.ShowCourt6WithoutVowelPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt6WithoutVowelPopup = false;
            }
            if (type == PuzzleType.Court8 && Core.Helpers.Settings.ShowCourt8Popup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt8Popup = false;
            }
            if (type == PuzzleType.Court8Confused && Core.Helpers.Settings.ShowCourt8ConfusedPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt8ConfusedPopup = false;
            }
            if (type == PuzzleType.Court8WithoutVowel && Core.Helpers.Settings.ShowCourt8WithoutVowelPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowCourt8WithoutVowelPopup = false;
            }
            if (type == PuzzleType.Pictograma && Core.Helpers.Settings.ShowPictogramPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowPictogramPopup = false;
            }
            if (type == PuzzleType.Abrakadabra && Core.Helpers.Settings.ShowAbrakadabraPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowAbrakadabraPopup = false;
            }
            if (type == PuzzleType.Fillword && Core.Helpers.Settings.ShowFillwordPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowFillwordPopup = false;
            }
            if (type == PuzzleType.Fillscan && Core.Helpers.Settings.ShowFillscanPopup)
            {
                await ShowTutorial(true);
                Core.Helpers.Settings.ShowFillscanPopup = false;
            }
            if (type == PuzzleType.FillwordQuestion && Core.Helpers.Settings.ShowFillwordQuestionPopup)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowFillwordQuestionPopup = false;
            }
            if (type == PuzzleType.FillwordAnswer && Core.Helpers.Settings.ShowFillwordAnswerPopup)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowFillwordAnswerPopup = false;
            }
            if (type == PuzzleType.ForPlaceWord && Core.Helpers.Settings.ShowForPlacePopup)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowForPlacePopup = false;
            }
            if (type == PuzzleType.Puzzles && Core.Helpers.Settings.ShowPuzzlePopup)
            {
                await ShowTutorial(false);
                Core.Helpers.Settings.ShowPuzzlePopup = false;
            }
        }

        /// <summary>
        /// A server result passes through SetDuelResult, which returns false once a result is
        /// already recorded; otherwise the method waits time_for_show_duel_result and closes the
        /// page. Without a result, unsolved words go to SetSkipedWordsDuel. The turn flag changes
        /// only when OpponentActive equals the server's ActiveUser.Result; after SetDuelCheckResult
        /// accepts, the flag is set to the opposite value, so applying the same response again
        /// changes nothing.
        /// </summary>
        async Task checkDuelResult(CheckDuelResult onNext)
        {
            MvxLog.Trace(_logOnline + $"CheckPingPong checkDuelResult Start");
            if (onNext?.DuelResult != null)
            {
                MvxLog.Trace(_logOnline + $"CheckPingPong checkDuelResult SetDuelResult");
                if (!SetDuelResult(onNext.DuelResult))
                {
                    return;
                }
                // Cleared before the close sequence starts.
                ClickedFinishLoad = false;
                await Task.Delay(time_for_show_duel_result);
                await ShowAdbAndClosePage();
                return;
            }
            else if (onNext != null && onNext.UnsolvedWord != null && onNext.UnsolvedWord.Count > 0 && CrosswordModel != null)
            {
                SetSkipedWordsDuel(onNext.UnsolvedWord);
            }
            MvxLog.Trace(_logOnline + $"CheckPingPong checkDuelResult | onNext.ActiveUser.Result == OpponentActive {onNext.ActiveUser.Result == OpponentActive} | onNext.ActiveUser.Result {onNext.ActiveUser.Result} ");
            if (onNext != null && onNext.ActiveUser != null)
            {
                if (onNext.ActiveUser.Result == OpponentActive)
                {
                    // The step is acknowledged to the server before the derived page applies it.
                    if (!string.IsNullOrEmpty(onNext.StepId))
                    {
                        ConfirmWordRecive(onNext.StepId);
                    }
                    if (await SetDuelCheckResult(onNext))
                    {
                        OpponentActive = !onNext.ActiveUser.Result;
                    }
                }
            }
        }

        /// <summary>
        /// An empty or null value means the duel is not finished, and the page stays open.
        /// </summary>
        public async Task CheckIfCrosswordAlreadyCompletedAndFinishIt(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                SetDuelResult(value);
                await Task.Delay(time_for_show_duel_result);
                await ShowAdbAndClosePage();
            }
        }

        /// <summary>
        /// Reports the duel as finished, with the current duration and a true flag. Both the result
        /// and any error are ignored.
        /// </summary>
        public void LoseDuel()
        {
            OnlineService.CompleteDuel(CrosswordModel.DuelId, CrosswordModel.Duration, true).Subscribe(async onValue =>
           {
           },
           onError =>
           {
           });
        }

        private void _handleCompletedDuel(List<Duel> duel)
        {

        }

        private void OnOnlineService_QuickDuelStep(DuelQuickModel obj)
        {
        }

        /// <summary>
        /// Limits retries after a failed status request to one, until a successful response clears
        /// the flag again.
        /// </summary>
        bool _stopRepeatRequest;
        protected string DuelStepId;
        CancellationTokenSource _checkDuelToken;

        /// <summary>
        /// Prevents a second status request from starting while one is still pending.
        /// </summary>
        bool _checkDuelInProgress;
        /// <summary>
        /// Returns at once if a result is already recorded or there is no DuelId. On success the
        /// response goes to checkDuelResult, and both flags are cleared as soon as that call hands
        /// back its task, so another check may start while its result delay is still running. On an
        /// error while connected, the method retries once.
        /// </summary>
        public void CheckDuel()
        {
            if (DuelResult != DuelResult.None)
            {
                return;
            }

            if (CrosswordModel != null && !string.IsNullOrEmpty(CrosswordModel.DuelId) && !_checkDuelInProgress)
            {
                _checkDuelInProgress = true;
                OnlineService.CheckDuel(CrosswordModel.DuelId)
                    .Subscribe(async onNext =>
                    {
                        checkDuelResult(onNext);
                        _stopRepeatRequest = false;
                        _checkDuelInProgress = false;
                    },
                    onError =>
                    {
                        _checkDuelInProgress = false;
                        if (ConnectivityService.IsConnected && !_stopRepeatRequest)
                        {
                            // The retry runs before _stopRepeatRequest is set. Only a successful
                            // response resets that flag, so further errors do not retry again.
                            CheckDuel();
                            _stopRepeatRequest = true;
                        }
                    });
            }
        }

        /// <summary>
        /// Only reports whether no result has been recorded yet. It does not assign DuelResult;
        /// callers set it separately.
        /// </summary>
        protected bool SetDuelResult(string result)
        {
            if (DuelResult != DuelResult.None)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Acknowledges a received duel step to the server. Both the response and any error are
        /// ignored.
        /// </summary>
        private void ConfirmWordRecive(string stepId)
        {
            OnlineService.SendConfirmedRecievedDuelWord(stepId)
                .Subscribe(onNext =>
                {
                },
                onError =>
                {
                });
        }

        private void OnlineService_Draw(DrawResult duelId)
        {

        }

        /// <summary>
        /// When the connection returns, the offline timer is disposed. When it drops, an error
        /// message is shown without awaiting it.
        /// </summary>
        private void OnConnectivityService_ConnectivityChanged(bool e)
        {
            if (e)
            {
                _offlineTimer?.Dispose();
                return;
            }
            _ = DialogService.ShowErrorText("Пожалуйста проверьте подключение к Интернету", true, false);
        }

        public string FactsTitle { get; set; }
        public string Facts { get; set; }
        public int CountSolvedCrosswords { get; set; }
        /// <summary>
        /// The threshold is three solved puzzles: 2 gives false and 3 gives true. The count is read
        /// from settings in the constructor.
        /// </summary>
        public bool SolvedEnoughtCrosswordForShowPlayMarket => CountSolvedCrosswords >= 3;

        bool _showSign;
        public bool ShowSign { get => _showSign; set => this.SetProperty(ref _showSign, value); }
        bool _downloading;
        public bool Downloading
        {
            get => _downloading;
            set => this.SetProperty(ref _downloading, value);
        }

        CrosswordModel _crosswordModel;

        /// <summary>
        /// Also raises IsOnlineGame, because that property is computed from this model.
        /// </summary>
        public CrosswordModel CrosswordModel
        {
            get => _crosswordModel;
            set
            {
                _crosswordModel = value;
                RaisePropertyChanged(() => CrosswordModel);
                RaisePropertyChanged(() => IsOnlineGame);
            }
        }

        public bool IsOnlineGame
        {
            get
            {
                return CrosswordModel != null && CrosswordModel.OnlineType != OnlineType.None;
            }
        }

        bool _crosswordSolved;
        private float _gentalmanTimer;
        private bool _isConfirmClicking;
        private CancellationTokenSource confirmToken;
        /// <summary>
        /// Shared by the step timer, OnStopTimer and ViewDestroy; any of them can end the current
        /// step by cancelling it.
        /// </summary>
        protected CancellationTokenSource gentelManToken;
        private SendReadyDuelModel previous;
        protected string _duelGentalmenTimerIdForSendWord;
        protected bool ClickedFinishLoad;
        /// <summary>
        /// Set by ShowAdbAndClosePage. ViewDisappeared reads it to decide whether to report a loss,
        /// and ViewDestroy reads it to decide whether to close the page itself.
        /// </summary>
        public bool ManualClosed;
        protected bool LoadingNextPackage;
        /// <summary>
        /// Also raises FeedbackVisibility, because that tuple includes this value.
        /// </summary>
        public bool CrosswordSolved
        {
            get => _crosswordSolved;
            set
            {
                _crosswordSolved = value;
                RaisePropertyChanged(() => CrosswordSolved);
                RaisePropertyChanged(() => FeedbackVisibility);
            }
        }
        bool _addedHintByPlayMarket;
        public bool AddedHintByPlayMarket
        {
            get => _addedHintByPlayMarket;
            set
            {
                this.SetProperty(ref _addedHintByPlayMarket, value);
                RaisePropertyChanged(() => FeedbackVisibility);
            }
        }
        /// <summary>
        /// Builds a new pair on each read: the first item is the solved state, the second is
        /// whether hints were added.
        /// </summary>
        public Tuple<bool, bool> FeedbackVisibility => new Tuple<bool, bool>(CrosswordSolved, AddedHintByPlayMarket);


        public int _hintCount;
        /// <summary>
        /// The return value of SetProperty is ignored, so CountHintChanged runs on every
        /// assignment, even when the count has not changed.
        /// </summary>
        public int HintCount
        {
            get { return _hintCount; }
            set
            {
                this.SetProperty(ref _hintCount, value);
                CountHintChanged();
            }
        }

        /// <summary>
        /// CurrentWordChanged runs before the field is replaced, so the hook can still read the
        /// previous question through CurrentQuestion.
        /// </summary>
        public Word CurrentQuestion
        {
            get
            {
                return _currentQuestion;
            }
            set
            {
                CurrentWordChanged(value);
                _currentQuestion = value;
                RaisePropertyChanged(() => CurrentQuestion);
            }
        }

        protected readonly IPuzzlesService CrosswordService;
        public readonly IAuthService AuthService;
        protected readonly IOnlineService OnlineService;
        public readonly IDialogService DialogService;
        protected readonly IConnectivityService ConnectivityService;
        protected readonly IMvxLog MvxLog;
        protected readonly IAdbGeneral AdbGeneral;

        /// <summary>
        /// GoExitAndSave calls the virtual OnGoExitAndSave through a lambda, so a derived override
        /// is the one that runs.
        /// </summary>
        public BasePuzzleViewModel(IPuzzlesService puzzlesService, IAuthService authService, IDialogService dialogService, IOnlineService onlineService, IConnectivityService connectivityService, IMvxLog mvxLog, IAdbGeneral adbGeneral)
        {
            CrosswordService = puzzlesService;
            AuthService = authService;
            DialogService = dialogService;
            OnlineService = onlineService;
            ConnectivityService = connectivityService;
            MvxLog = mvxLog;
            AdbGeneral = adbGeneral;
            WaitConfirmUser = new MvxCommand(OnWaithEachUserConfirmDuel);
            StopTimer = new MvxCommand(OnStopTimer);
            GoToSetting = new MvxAsyncCommand(goToSettingCommand);
            GoToHint = new MvxAsyncCommand(OnGoToHintCommand);
            GoExitAndSave = new MvxAsyncCommand(async () => await OnGoExitAndSave());
            OnDrawClosePage = new MvxAsyncCommand(ShowAdbAndClosePage);
            CountSolvedCrosswords = Core.Helpers.Settings.SolvedAnonimUserCrossword;
        }

        public string FullScreenText { get; set; }

        protected async Task ClosePageForce()
        {
            await navigation.Close(this, CrosswordModel);
        }

        /// <summary>
        /// Clears the back stack, so the puzzle page cannot be reached with the back button
        /// afterwards.
        /// </summary>
        protected async Task NavigateToMainPage()
        {
            await this.Navigate<Core.ViewModels.Dashboard.DashboardMainViewModel>(Core.Models.Enums.NavigationType.ClearBackstack);
        }

        /// <summary>
        /// Handles only the reward-video request and returns false for every other type. While
        /// connected with no reward available, it shows the not-available notice; otherwise,
        /// including when offline, it plays the rewarded ad. Both paths reload the hint count and
        /// return true.
        /// </summary>
        protected async Task<bool> OpenRewardVideoIfExist(SolveCrosswordType type, int hintCount)
        {
            if (type == SolveCrosswordType.ShowRewardVideo)
            {
                if (connectivityService.IsConnected && !await AdbGeneral.CheckOpenReward(false))
                {
                    AdbGeneral.AdvNotAvailable(true);
                    ResetHintsCount();
                    return true;
                }
                await AdbGeneral.ShowRewarded(false, false, true, true);
                ResetHintsCount();
                return true;
            };
            return false;
        }

        public void ResetHintsCount()
        {
            // Replaces the local count with the account's count, so any local changes made since
            // the last load are overwritten.
            HintCount = AuthService.GetHelpCount();
        }

        /// <summary>
        /// Takes count hints from the account; when that fails (too few hints) the error is shown
        /// and false returned.
        /// </summary>
        protected async Task<bool> PayHints(int count)
        {
            try
            {
                // FirstAsync waits for the first value from the subtraction; an error from that
                // sequence reaches the catch as an exception.
                await AuthService.SubtractHelpCount(count).FirstAsync();
                return true;
            }
            catch (Exception e)
            {
                await DialogService.ShowErrorText(e.Message);
                return false;
            }
        }

        /// <summary>
        /// ManualClosed is set first, so ViewDisappeared does not report a loss and ViewDestroy
        /// does not close the page a second time. After the ad and the readiness wait, online games
        /// go to the dashboard with a cleared back stack, and offline puzzles close and return
        /// their model.
        /// </summary>
        protected async Task ShowAdbAndClosePage()
        {
            ManualClosed = true;
            await AdbGeneral.ShowRewarded(true, false, true, false);
            await WaitWhenPageWillBeReady();
            if (CrosswordModel != null && CrosswordModel.OnlineType != OnlineType.None)
            {
                await NavigateToMainPage();
            }
            else
            {
                await ClosePageForce();
            }
        }
    }
}
