using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Core.Helpers;
using Core.ViewModels.Dashboard;
using CrosswordHost;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The real App started by the host (the phone's part) through the stand-ins. The IoC and the
    /// settings are process-wide, so these share the "App" collection and run one at a time.
    /// </summary>
    [Collection("App")]
    public class StartTests
    {
        public StartTests()
        {
            Environment.SetEnvironmentVariable("CROSSWORD_DATA_DIR", Directory.CreateTempSubdirectory("crossword-start-").FullName);
            // Nothing listens there, so nothing leaves this machine.
            Environment.SetEnvironmentVariable("CROSSWORD_SERVER_URL", "http://127.0.0.1:9");
        }

        [Fact]
        public async Task AppStartPresentsTheActivityAndItsCommandTheDashboard()
        {
            var host = await Host.Start(TextWriter.Null);

            Assert.IsType<DashboardAcitvityViewModel>(host.Screens[0]);
            Assert.IsType<DashboardMainViewModel>(host.Screens[1]);
        }

        [Fact]
        public async Task DashboardShowsTheHintAndSolvedCountsOfTheSettings()
        {
            Settings.FirstAppStart = false;
            Settings.ItIsnewUser = true;
            Settings.HintCount = 7;
            Settings.SolvedAnonimUserCrossword = 3;

            var host = await Host.Start(TextWriter.Null);

            var dashboard = host.Screens.OfType<DashboardMainViewModel>().Single();
            Assert.Equal(7, dashboard.HintCount);
            Assert.Equal(3, dashboard.CountSolvedCrosswords);
            Assert.Contains("HintCount = 7", host.Describe(dashboard));

            // Past the upgrade notice, the counters changed and a hint won on the wheel's page: back from it,
            // the dashboard shows them.
            foreach (var line in new[] { "Confirm", "ShowLuckWheel", "ShowLuckWheel", "ShowSetting", "CountClick", "CrossCount = 12", "Save", "Confirm" })
                await host.Execute(line);
            host.Answers.Enqueue("ok");
            await host.Execute("ShowAdv 3");
            Assert.IsType<DashoardLuckWheelViewModel>(host.Current);
            await host.Execute("close");
            Assert.Equal((8, 12), (dashboard.HintCount, dashboard.CountSolvedCrosswords));
        }
    }
}
