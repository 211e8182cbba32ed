/*
 * Starts the server program as a child `dotnet` process on a free loopback port, waits until it
 * answers, then points the app's data directory at a fresh temporary folder and sets the app up.
 * The test class shares one fixture instance, and its constructor points the process-wide server
 * URL variable at that server. The tests then ask the puzzles service for crossword packs and
 * check the parsed names, grid and clues, and the saved pack position. Disposing the fixture ends
 * the server and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Helpers;
using Core.Models.Enums;
using CrosswordHost;
using MvvmCross;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// Runs the server stand-in (Server.dll, built beside the tests) on a free loopback port, and
    /// sets the app up as the host does, without starting it.
    /// </summary>
    public sealed class PackServerFixture : IDisposable
    {
        private readonly Process _server;
        /// <summary>
        /// A new GUID per fixture keeps separate runs from sharing or deleting each other's pack
        /// data.
        /// </summary>
        private readonly string _dataDir = Path.Combine(Path.GetTempPath(), "crossword-packs-" + Guid.NewGuid().ToString("N"));

        public string Url { get; }

        public PackServerFixture()
        {
            // Port 0 makes the OS pick a free port. The listener is stopped at once so the server
            // can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = Url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();

            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Server.dll"));
            start.ArgumentList.Add("--urls");
            start.ArgumentList.Add(url);
            _server = Process.Start(start);
            using (var client = new HttpClient())
            {
                // Polls the server root every 200 ms, about 20 s at most. When the server has
                // exited or the tries run out, the filter is false and the AggregateException
                // escapes, failing the fixture. Any HTTP status counts as ready, since GetAsync
                // throws only when no response comes.
                for (var tries = 0; ; tries++)
                {
                    try
                    {
                        client.GetAsync(url + "/").Result.Dispose();
                        break;
                    }
                    catch (AggregateException) when (tries < 100 && !_server.HasExited)
                    {
                        Thread.Sleep(200);
                    }
                }
            }

            // This folder is the one Dispose deletes, so pack files written during the tests do
            // not outlive the run.
            Environment.SetEnvironmentVariable("CROSSWORD_DATA_DIR", _dataDir);
            Host.Setup(TextWriter.Null);
        }

        public void Dispose()
        {
            // True ends the whole process tree, not only the `dotnet` launcher.
            _server.Kill(true);
            _server.Dispose();
            // DirectoryNotFoundException derives from IOException, so a missing or still-locked
            // folder does not fail teardown.
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }

    [Collection("App")]
    public class PackDownloadTests : IClassFixture<PackServerFixture>
    {
        /// <summary>
        /// Resolving here relies on IoC registration by Host.Setup, which runs because xUnit builds
        /// the class fixture before the test class.
        /// </summary>
        private readonly IPuzzlesService _puzzles = Mvx.IoCProvider.Resolve<IPuzzlesService>();

        public PackDownloadTests(PackServerFixture server)
        {
            // Process-wide, and the other tests of the collection point it elsewhere.
            Environment.SetEnvironmentVariable("CROSSWORD_SERVER_URL", server.Url);
        }

        [Fact]
        public async Task EmptyTileDownloadsPackAndParsesItsGridAndClues()
        {
            // Position 1 makes this request fetch set 001, whichever test in the class ran first.
            Settings.SetLastPackagePosition(PuzzleType.CrosswordEasy, 1);

            // As DashboardMenuViewModel.WatchAdvTillTheEnd asks for the first pack of a type.
            var pack = await _puzzles.GetPackageCrosswordsAsync(true, null, null, false, PuzzleType.CrosswordEasy, false);

            // кр-лег_001.txt holds "Кроссворд 1" (5x5) and "Кроссворд 2".
            Assert.Equal(new[] { "Кроссворд 1", "Кроссворд 2" }, pack.crosswords.Select(c => c.name));
            var first = pack.crosswords[0];
            Assert.Equal((5, 5), (first.size.width, first.size.height));
            Assert.Equal(new[] { "ВОЛНА", "Е...Л", "СЕЗАМ", "Н...А", "АРБУЗ" }, first.answersArray.Select(r => new string(r)));
            Assert.Contains("Морской вал", first.questions);
            Assert.Contains("Большая полосатая ягода", first.questions);
            // Fetching set 001 moves the stored position from 1 to 2.
            Assert.Equal(2, Settings.GetLastPackagePosition(PuzzleType.CrosswordEasy));
        }

        [Fact]
        public async Task DeletedSetIsDownloadedAgainAsTheNextSetAndAMissingNextSetResetsToTheFirst()
        {
            // Both tests share the process-wide settings, so each sets its own starting position.
            Settings.SetLastPackagePosition(PuzzleType.CrosswordEasy, 1);
            await _puzzles.GetPackageCrosswordsAsync(true, null, null, false, PuzzleType.CrosswordEasy, false);

            // As DashboardMenuViewModel.OnRemovePackage, then its empty tile: the next set, 002.
            await _puzzles.RemovePackageCrosswords(false).FirstAsync();
            var again = await _puzzles.GetPackageCrosswordsAsync(true, null, null, false, PuzzleType.CrosswordEasy, false);
            Assert.Equal(new[] { "Кроссворд 3", "Кроссворд 4" }, again.crosswords.Select(c => c.name));
            // Fetching set 002 moves the position from 2 to 3.
            Assert.Equal(3, Settings.GetLastPackagePosition(PuzzleType.CrosswordEasy));

            // The DownloadNext tile (force update, change level) asks for 003, which the server doesn't
            // hold (404): the position goes back to 1 and the one retry fetches 001, which moves it on to 2.
            var next = await _puzzles.GetPackageCrosswordsAsync(true, null, null, true, PuzzleType.CrosswordEasy, false);
            Assert.Equal(new[] { "Кроссворд 1", "Кроссворд 2" }, next.crosswords.Select(c => c.name));
            Assert.Equal("ВОЛНА", new string(next.crosswords[0].answersArray[0]));
            Assert.Equal(2, Settings.GetLastPackagePosition(PuzzleType.CrosswordEasy));
        }
    }
}
