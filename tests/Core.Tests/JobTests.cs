/*
 * Starts a Host on a fresh data folder for each test and drives it by text lines. After each line,
 * Do checks that the expected screen came up and that the host logged no line beginning with "! ".
 * The host writes to a synchronized writer over a StringWriter, so Do notes the log length before
 * a line and inspects only what was added. Settings are primed before Start. The rule tests work
 * on Settings or on IAuthService resolved from Mvx directly, and start the host only where a
 * screen must be opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Enums;
using Core.Helpers;
using Core.Models.Enums;
using Core.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Crossword;
using CoreStandart2.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using CoreStandart2.ViewModels.Settings;
using CrosswordHost;
using MvvmCross;
using Plugin.LatestVersion;
using Xunit;
using static Core.Tests.Poll;

namespace Core.Tests
{
    /// <summary>
    /// One test a job (choosing a game, the lucky wheel, true-or-lie, settings, counters) played
    /// through the host as a user does, then the rules those jobs rest on.
    /// </summary>
    [Collection("App")]
    public class JobTests : IClassFixture<PackServerFixture>
    {
        // The host writes from other threads too; reads take the writer's lock.
        private readonly StringWriter _log = new StringWriter();
        private readonly TextWriter _out;
        private Host _host;

        /// <summary>
        /// A new instance for each test gives each its own temp folder; the variables are
        /// process-wide, hence the shared App collection.
        /// </summary>
        public JobTests(PackServerFixture server)
        {
            Environment.SetEnvironmentVariable("CROSSWORD_DATA_DIR", Directory.CreateTempSubdirectory("crossword-jobs-").FullName);
            Environment.SetEnvironmentVariable("CROSSWORD_SERVER_URL", server.Url);
            // The wrapper from TextWriter.Synchronized locks on itself for each write, which is
            // why Log locks _out rather than _log.
            _out = TextWriter.Synchronized(_log);
        }

        #region Jobs

        [Fact]
        public async Task CrosswordChooserOpensTheMenuOfTheChosenTypeAndComesBackAfterIt()
        {
            await Start();

            var chooser = await Do<DashboardChooseGameViewModel>("ShowCrosswordOfflineCommand");
            Assert.Equal("Кроссворды", chooser.Title);
            // Seven crossword kinds in this order, so PuzzleTypes[1] below is CrosswordMedium.
            Assert.Equal(new[] { PuzzleType.CrosswordEasy, PuzzleType.CrosswordMedium, PuzzleType.Crossword, PuzzleType.CrosswordEston,
                PuzzleType.CrosswordGerman, PuzzleType.CrosswordMini, PuzzleType.CrosswordWithPicture }, chooser.PuzzleTypes.Select(t => t.PuzzleType));

            var menu = await Do<DashboardMenuViewModel>("GoToPuzzle PuzzleTypes[1]");
            Assert.Equal(PuzzleType.CrosswordMedium, menu.PuzzleType);

            // Back from the menu returns its type, which reopens the chooser of that family.
            await _host.Execute("close");
            // The title check makes sure the chooser that came back is the crossword family's.
            await Until(() => _host.Current is DashboardChooseGameViewModel again && again.Title == "Кроссворды");
        }

        [Fact]
        public async Task WheelWithoutAdsGivesTheCompensationHintsThenWaitsForTheAdPause()
        {
            // Ten hints to start, so the compensation gives 12 and the wheel's ad below 13.
            Settings.HintCount = 10;
            var dashboard = await Start();

            var choose = await Do<DashboardChooseWheelViewModel>("ShowLuckWheel");
            await Until(() => !choose.GetHintInProgress);
            // Host.Answers supplies "ok" as the reply to the next question the host asks.
            _host.Answers.Enqueue("ok");
            await Do<DashboardChooseWheelViewModel>("ShowAdv");
            Assert.Equal(12, Settings.HintCount);
            // Within the pause a second tap does nothing (a notice would take the next line).
            await Do<DashboardChooseWheelViewModel>("ShowAdv");
            Assert.Equal(12, Settings.HintCount);

            var wheel = await Do<DashoardLuckWheelViewModel>("ShowLuckWheel");
            _host.Answers.Enqueue("ok");
            // Within the wheel the ad adds one hint, from 12 to 13.
            await Do<DashoardLuckWheelViewModel>("ShowAdv 3");
            Assert.Equal(13, wheel.HintCount);

            await _host.Execute("close");
            await _host.Execute("close");
            // Two closes, wheel then chooser, lead back to the dashboard, which must show the new
            // count as well.
            await Until(() => _host.Current == dashboard && dashboard.HintCount == 13);
        }

        [Fact]
        public async Task TrueOrLieCountsTheAnswersAndResumesAfterTheLastOne()
        {
            // The tutorial is marked as seen before the host starts.
            Settings.ShowTrueOrLiePopup = false;
            await Start();

            // фразы_001.txt: true, false, true, false...
            var game = await OpenTrueOrLie("Синий кит — самое большое животное на Земле.");
            // Against true, false, true these are right, right, wrong: three answered, two solved,
            // and the fourth statement is current.
            await Do<TrueOrLieViewModel>("ItIsTrue");
            await Do<TrueOrLieViewModel>("ItIsFalse");
            await Do<TrueOrLieViewModel>("ItIsFalse");
            Assert.Equal(("Летучие мыши слепы.", 3L, 2), (game.Question, game.AllCount, game.AllCountSolved));

            await Do<DashboardMainViewModel>("close");
            // Reopening resumes at the fourth statement with the same counts.
            game = await OpenTrueOrLie("Летучие мыши слепы.");
            Assert.Equal((3L, 2), (game.AllCount, game.AllCountSolved));

            // The all-time total set on the counters screen outlasts the set: the next one
            // downloaded (here 001 again, as the server has no 002) goes on from it.
            await Do<DashboardChooseGameViewModel>("close");
            await Do<SettingDefaultViewModel>("ShowSettings");
            // CountClick opens the counters screen, where the all-time total is set.
            await Do<ChangeCounterViewModel>("CountClick");
            await Do<ChangeCounterViewModel>("PuzzleCount = 100");
            await Do<SettingDefaultViewModel>("Save");
            await Do<DashboardChooseGameViewModel>("Confirm");
            game = await Do<TrueOrLieViewModel>("GoToPuzzle PuzzleTypes[0]");
            await Until(() => game.Question == "Летучие мыши слепы.");
            // The fourth statement is false, so ItIsFalse is right; the last answer ends the set
            // and its notice takes the queued "ok".
            await Do<TrueOrLieViewModel>("ItIsFalse");
            await Do<TrueOrLieViewModel>("ItIsTrue");
            _host.Answers.Enqueue("ok");
            await Do<TrueOrLieViewModel>("ItIsFalse");
            await Until(() => game.Question == "Синий кит — самое большое животное на Земле.");
            // The 100 set on the counters screen plus the three answers given since make 103.
            Assert.Equal(103L, game.AllCount);
        }

        [Fact]
        public async Task SettingsConfirmStoresTheChosenFontSoundOrientationAndCrosswordToggles()
        {
            await Start();

            await Do<SettingDefaultViewModel>("ShowSettings");
            // A slider value of 3 gives RatherSmall in the assertion below.
            await Do<SettingDefaultViewModel>("ProgressValueChanged 3");
            await Do<SettingDefaultViewModel>("SelectSoundStatusInt 0");
            await Do<SettingDefaultViewModel>("SelectOrientation LandscapeRight");
            await Do<SettingDefaultViewModel>("AutomationZoom = false");
            await Do<SettingDefaultViewModel>("AutomationChangeWord = false");
            await Do<DashboardMainViewModel>("Confirm");

            Assert.Equal((FontSize.RatherSmall, (SoundStatus)0, OrientationProgram.LandscapeRight, false, false),
                (Settings.FontSize, Settings.SoundStatus, Settings.Orientation, Settings.AutomationZoom, Settings.AutomationChangeWord));
        }

        [Fact]
        public async Task CounterSaveStoresTheSolvedCountsThatTheDashboardShows()
        {
            var dashboard = await Start();

            await Do<SettingDefaultViewModel>("ShowSettings");
            await Do<ChangeCounterViewModel>("CountClick");
            await Do<ChangeCounterViewModel>("CrossCount = 12");
            await Do<ChangeCounterViewModel>("RebusesCount = 4");
            await Do<SettingDefaultViewModel>("Save");
            // Save writes both counters to Settings before the dialog is confirmed.
            Assert.Equal((12, 4L), (Settings.SolvedAnonimUserCrossword, Settings.ReusesSolvedCount));

            await Do<DashboardMainViewModel>("Confirm");
            Assert.Equal(12, dashboard.CountSolvedCrosswords);
        }

        #endregion

        #region Rules

        [Theory]
        [InlineData(5, 0)]  // all of them
        [InlineData(6, 5)]  // too few: refused, nothing taken
        public async Task HintsAreTakenOnlyWhenThereAreEnough(int price, int left)
        {
            Settings.HintCount = 5;
            var auth = Mvx.IoCProvider.Resolve<IAuthService>();

            // FirstAsync().ToTask() turns the observable's first value or error into a task, which
            // starts before the branch below.
            var taking = auth.SubtractHelpCount(price).FirstAsync().ToTask();

            // ThrowsAsync<Exception> needs exactly System.Exception, not a subclass, carrying this
            // message.
            if (price > 5)
                Assert.Equal("У вас недостаточно подсказок для этого действия.", (await Assert.ThrowsAsync<Exception>(() => taking)).Message);
            else
                await taking;
            // A price of 5 leaves 5 - 5 = 0; a price of 6 takes nothing and leaves 5.
            Assert.Equal(left, auth.GetHelpCount());
        }

        [Theory]
        [InlineData(0, 30)]     // a fresh install doesn't start with the long pause
        [InlineData(10, 1800)]  // every 10th ad
        [InlineData(11, 30)]
        public void AdPauseIsLongAfterEveryTenthAd(int adsShown, int seconds)
        {
            // 0 gives 30 even though 0 is a multiple of ten; 10 gives 1800, and 11 is back to 30.
            Settings.AdvCount = adsShown;

            Assert.Equal(seconds, Settings.GetAdvTimerPause());
        }

        [Theory]
        [InlineData(15, 60, true)]    // the 15th spin starts the 900 s pause
        [InlineData(14, 60, false)]
        [InlineData(30, 901, false)]  // the pause is over
        public async Task WheelPausesAfterEveryFifteenSpins(int spins, int secondsAgo, bool paused)
        {
            // The list marks that many wheel items as already shown, the last of them secondsAgo
            // seconds back: 15 within 60 s pauses, 14 does not, and 901 s is past the 900 s pause.
            Settings.SetShowedLuckWheelItems(Enumerable.Range(0, spins).ToList());
            Settings.LuckWheelShowedTime = DateTime.Now.AddSeconds(-secondsAgo);
            await Start();

            await Do<DashboardChooseWheelViewModel>("ShowLuckWheel");
            var wheel = await Do<DashoardLuckWheelViewModel>("ShowLuckWheel");

            Assert.Equal(paused, wheel.Disable);
            // A paused wheel is disabled and also refuses to start turning.
            Assert.Equal(!paused, wheel.CheckBeforeStartRotate());
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The host on this test's data, past the first start (no +20 hints, no upgrade notice).
        /// </summary>
        private async Task<DashboardMainViewModel> Start()
        {
            // Written before the host starts, so its first screen is the plain dashboard.
            Settings.FirstAppStart = false;
            Settings.ItIsnewUser = true;
            Settings.LastAppVersion = CrossLatestVersion.Current.InstalledVersionNumber;
            _host = await Host.Start(_out);
            await Until(() => _host.Current is DashboardMainViewModel);
            return (DashboardMainViewModel)_host.Current;
        }

        /// <summary>
        /// Runs a line on the current screen; it must not fail, and T is the screen it leads to.
        /// </summary>
        private async Task<T> Do<T>(string line)
        {
            // The log length before the line, so that only the output this line caused is checked.
            var seen = Log().Length;
            await _host.Execute(line);
            await Until(() => _host.Current is T);
            // Multiline makes ^ match at every line start, so any added line beginning with "! "
            // fails the step.
            Assert.DoesNotMatch(new Regex("^! .*", RegexOptions.Multiline), Log().Substring(seen));
            // The cast goes through object because T has no constraint.
            return (T)(object)_host.Current;
        }

        private string Log()
        {
            lock (_out) return _log.ToString();
        }

        private async Task<TrueOrLieViewModel> OpenTrueOrLie(string question)
        {
            await Do<DashboardChooseGameViewModel>("ShowTrueOrLieCommand");
            var game = await Do<TrueOrLieViewModel>("GoToPuzzle PuzzleTypes[0]");
            // Waits for the expected statement, since the question can load after the screen
            // opens.
            await Until(() => game.Question == question);
            return game;
        }

        #endregion
    }
}
