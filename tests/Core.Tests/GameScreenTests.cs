using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.Helpers;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Crossword.Dialog;
using Core.ViewModels.Dashboard;
using CoreStandart2.ViewModels;
using CoreStandart2.ViewModels.Crossword;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using CrosswordHost;
using MvvmCross;
using Xunit;
using static Core.Tests.Poll;

namespace Core.Tests
{
    /// <summary>
    /// The game screens played in the host as a user does: the dashboard, the chooser and the
    /// menu download a pack from the server stand-in and open the puzzle, then its screen is
    /// played. What is saved is read back after a restart of the host.
    /// </summary>
    [Collection("App")]
    public class GameScreenTests : IClassFixture<PackServerFixture>
    {
        // кр-лег_001.txt, "Кроссворд 1": clue -> answer.
        private static readonly Dictionary<string, string> Answers = new Dictionary<string, string>
        {
            ["Морской вал"] = "ВОЛНА",
            ["Время года после зимы"] = "ВЕСНА",
            ["Самый твёрдый драгоценный камень"] = "АЛМАЗ",
            ["«..., откройся!» — волшебные слова из сказки про Али-Бабу"] = "СЕЗАМ",
            ["Большая полосатая ягода"] = "АРБУЗ",
        };

        /// <summary>
        /// Replaced by every StartHost call, so after ReloadAfterRestart both Execute and Current
        /// go to the restarted host.
        /// </summary>
        private Host _host;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts on an empty temp folder;
        /// the variables are process-wide, which is why the class sits in the App collection, whose
        /// tests xUnit does not run in parallel.
        /// </summary>
        public GameScreenTests(PackServerFixture server)
        {
            Environment.SetEnvironmentVariable("CROSSWORD_DATA_DIR", Directory.CreateTempSubdirectory("crossword-game-").FullName);
            Environment.SetEnvironmentVariable("CROSSWORD_SERVER_URL", server.Url);
        }

        [Fact]
        public async Task CrosswordPlayedToTheEndIsSavedCompletedAndCounted()
        {
            var game = await OpenCrossword();
            var solvedBefore = Settings.SolvedAnonimUserCrossword;

            // Each pass answers one word and must leave its clue completed, so a word that is not
            // accepted stops the loop at the assertion; a clue missing from Answers throws
            // KeyNotFoundException.
            while (!game.CrosswordSolved)
            {
                game.SelectNextGermanWord();
                var answer = Answers[game.CurrentQuestion.Text];
                // Only cells still unsolved are typed, since letters shared with words answered
                // earlier are already open; the typed character is the answer's letter at the
                // cell's Postion, e.g. Postion 2 of ВОЛНА gives Л. ToList fixes the cells before
                // any typing.
                foreach (var letter in game.SelectedWord.Where(c => !c.Solved).ToList())
                    game.AddCharacterToWord(answer[letter.Postion]);
                await game.ConfirmWord.ExecuteAsync();
                Assert.True(game.CurrentQuestion.Completed);
            }

            // The solved counter goes up exactly once for the whole puzzle, not once per word.
            Assert.Equal(solvedBefore + 1, Settings.SolvedAnonimUserCrossword);
            Assert.All(game.HorizontalQuestionListWord, w => Assert.True(w.Completed));
            Assert.Contains("осьминога", game.Facts);
            // The prize facts are shown (and confirmed), then the menu drops the finished puzzle.
            await _host.Execute("FinishCommand");
            // After FinishCommand the prize facts dialog is current and its text must be the
            // game's Facts, before Screen taps it away.
            Assert.Equal(game.Facts, ((DashboardAttentionDialogViewModel)_host.Current).Text);
            var menu = await Screen<DashboardMenuViewModel>();
            // The pack opened by OpenPuzzle held three puzzles, as its wait for three entries
            // shows; dropping the finished one leaves two, with Кроссворд 2 first.
            await Until(() => menu.Crosswords.Count == 2);
            Assert.Equal("Кроссворд 2", menu.Crosswords[0].name);
            var saved = await ReloadAfterRestart(PuzzleType.CrosswordEasy);
            Assert.True(saved.isCompleted);
            // All 25 (row, column) pairs of the 5x5 grid, skipping cells whose answer is '.', so
            // every letter cell must be marked in the saved progress.
            Assert.All(Enumerable.Range(0, 5).SelectMany(i => Enumerable.Range(0, 5).Select(j => (i, j))).Where(c => saved.answersArray[c.i][c.j] != '.'),
                c => Assert.True(saved.progress[c.i, c.j]));
        }

        [Fact]
        public async Task WrongWordIsNotAccepted()
        {
            var game = await OpenCrossword();
            var refused = false;
            // Subscribed before the confirm so the refusal event is caught.
            game.WordIsNotConfirmed += () => refused = true;

            game.SelectNextGermanWord();
            // A five-letter word that differs from ВОЛНА, the answer to Морской вал, only in its
            // last letter.
            foreach (var letter in "ВОЛНЫ")
                game.AddCharacterToWord(letter);
            await game.ConfirmWord.ExecuteAsync();

            Assert.True(refused);
            Assert.False(game.CurrentQuestion.Completed);
            // A refused word opens none of its letters, not even the correct ones.
            Assert.DoesNotContain(game.SelectedWord, c => c.Solved);
            var saved = await ReloadAfterRestart(PuzzleType.CrosswordEasy);
            Assert.False(saved.isCompleted);
            // Row 0, columns 0 to 4, stays unmarked in the progress read back after a restart, so
            // nothing of the refused word was stored.
            Assert.DoesNotContain(Enumerable.Range(0, 5), j => saved.progress[0, j]);
        }

        [Fact]
        public async Task LetterHintTakesOneHintAndOpensTheLetter()
        {
            var game = await OpenCrossword();
            game.SelectNextGermanWord();
            // Read after selecting the word so that only the hint's own price is measured.
            var hints = Settings.HintCount;

            await Hint("OpenLetter");
            // Polled, as the opened letter may show only after Hint has returned.
            await Until(() => game.SelectedWord[0].Solved);

            // One hint is taken both from the stored Settings and from the count the game screen
            // shows.
            Assert.Equal(hints - 1, Settings.HintCount);
            Assert.Equal(hints - 1, game.HintCount);
            Assert.Equal("В", game.SelectedWord[0].Value);
            Assert.DoesNotContain(game.SelectedWord.Skip(1), c => c.Solved);
        }

        [Fact]
        public async Task RebusAnsweredCountsAndShowsTheNext()
        {
            await StartHost();
            await _host.Execute("ShowRebusCommand");
            var rebus = await Screen<RebusViewModel>();
            // Waited for, since the screen can be current before its rebus is set.
            await Until(() => rebus.CurrentRebus != null);
            Assert.Equal("ЗАМОК", rebus.CurrentRebus.Name);
            // Its picture is unpacked in the app's own files, inside the data folder.
            Assert.StartsWith(Environment.GetEnvironmentVariable("CROSSWORD_DATA_DIR"), rebus.ImagePath);
            Assert.True(File.Exists(rebus.ImagePath));
            // Read once the rebus shows, so that only this answer's increment is measured.
            var solvedBefore = Settings.ReusesSolvedCount;

            // The answer is typed in lower case and must still count for ЗАМОК.
            await _host.Execute("Answer = замок");
            await _host.Execute("CheckAnswer");
            // The ?. lets the check run while CurrentRebus is null.
            await Until(() => rebus.CurrentRebus?.Name != "ЗАМОК");

            Assert.Equal(solvedBefore + 1, Settings.ReusesSolvedCount);
            Assert.Equal("СОБАКА", rebus.CurrentRebus.Name);
            // The answer field is emptied for the next rebus.
            Assert.Equal(string.Empty, rebus.Answer);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public async Task TilesPuzzleIsCompletedOnlyWithEveryTileInItsPlace(bool inOrder)
        {
            // Kind 8 on the puzzles chooser is Puzzles; its popup flag is cleared so no tutorial
            // covers the game.
            var game = await OpenPuzzle<CrosswordPuzzleViewModel>("ShowPuzzleOfflineCommand", 8, () => Settings.ShowPuzzlePopup = false);
            // паз_01.txt, "Пазл 1": 6x6, four 3x3 tiles, the first in place.
            var model = game.CrosswordModel;
            // The grid holds four entries while three loose tiles wait in the side list.
            Assert.Equal((4, 3), (model.PuzzleGridModel.Count, model.PuzzleAdditionalListModel.Count));
            // The tile already in place reads as three rows, '.' marking its empty cells.
            Assert.Equal(new[] { "РАК", "А..", "Д.." }, model.PuzzleGridModel[0].Values.Select(r => new string(r)));

            // As MvxRecycerView's CrosswordPuzzleView after the last drop: every tile in the grid, the
            // list empty.
            var tiles = model.PuzzleAdditionalListModel.OrderBy(t => t.Position).Prepend(model.PuzzleGridModel[0]).ToList();
            // The list holds the placed tile and then the three loose tiles by Position.
            // Reverse(1, 2) swaps only the second and third, e.g. p0, p1, p2, p3 becomes p0, p2,
            // p1, p3, so a single swap is enough to leave the puzzle unsolved.
            if (!inOrder)
                tiles.Reverse(1, 2);
            model.PuzzleGridModel = tiles;
            model.PuzzleAdditionalListModel = new List<CrosswordPuzzleModel>();
            // Not awaited yet: in the solved case the facts dialog is confirmed first and the save
            // awaited after it.
            var saving = game.SaveCurrentProgress();

            if (inOrder)
            {
                var facts = await Screen<DashboardAttentionDialogViewModel>();
                Assert.Equal(game.Facts, facts.Text);
                await _host.Execute("Confirm");
                await saving;
                await Screen<DashboardMenuViewModel>();
            }
            else
            {
                await saving;
                // A wrong order is saved without finishing, and the game screen stays current.
                Assert.Same(game, _host.Current);
            }
            var saved = await ReloadAfterRestart(PuzzleType.Puzzles);
            Assert.Equal(inOrder, saved.isCompleted);
            // The saved grid keeps the order set above, whether or not it completed.
            Assert.Equal(tiles.Select(t => t.Position), saved.PuzzleGridModel.Select(t => t.Position));
        }

        [Fact]
        public async Task ForPlaceWordPlacesTheTappedWordAndRefusesOneThatClashes()
        {
            // Kind 1 on the puzzles chooser is ForPlaceWord; the next line opens the two clue
            // drawers, taken from the host's screens, across on the left and down on the right.
            var game = await OpenPuzzle<CrosswordMainViewModel>("ShowPuzzleOfflineCommand", 1, () => Settings.ShowForPlacePopup = false);
            await _host.Execute("ShowInitialViewModelsCommand");
            var across = _host.Screens.OfType<CrosswordMenuLeftViewModel>().Single();
            var down = _host.Screens.OfType<CrosswordMenuRightViewModel>().Single();

            // бг_01.txt, "Кроссворд 1": ГОРОД across the top, ГРОЗА and ДОСКА down its ends.
            game.SelectNextGermanWord();
            // In this kind the current question's text is the word itself.
            Assert.Equal("ГОРОД", game.CurrentQuestion.Text);
            // Tapping the ГОРОД entry in the across drawer writes it into the selected cells; the
            // next check waits for all five letters.
            await across.SelectItem.ExecuteAsync(across.QuestionListWord.Single(w => w.Text == "ГОРОД"));
            await Until(() => string.Concat(game.SelectedWord.Select(c => c.Value)) == "ГОРОД");
            await game.ConfirmWord.ExecuteAsync();
            Assert.True(game.CurrentQuestion.Completed);

            // Steps through the words to ГРОЗА, whose first cell is ГОРОД's opened Г.
            while (game.CurrentQuestion.Text != "ГРОЗА")
                game.SelectNextGermanWord();
            Assert.True(game.SelectedWord[0].Solved);
            // ДОСКА doesn't start with the opened Г: refused, nothing written.
            await down.SelectItem.ExecuteAsync(down.QuestionListWord.Single(w => w.Text == "ДОСКА"));
            // Every cell after the shared first one stays empty and ДОСКА is left unhighlighted,
            // so the clash wrote nothing.
            Assert.All(game.SelectedWord.Skip(1), c => Assert.True(string.IsNullOrEmpty(c.Value)));
            Assert.False(down.QuestionListWord.Single(w => w.Text == "ДОСКА").Highlited);
        }

        [Fact]
        public async Task AbrakadabraIsSolvedWhenTheLastExtraLetterIsHidden()
        {
            var game = await OpenPuzzle<CrosswordMainViewModel>("ShowPuzzleOfflineCommand", 7, () => Settings.ShowAbrakadabraPopup = false);
            var model = game.CrosswordModel;
            // бг_01.txt, "Кроссворд 1": the six empty cells of the 5x5 grid hold extra letters, shown.
            var extra = Enumerable.Range(0, 5).SelectMany(i => Enumerable.Range(0, 5).Select(j => (i, j)))
                .Where(c => !model.ShouldBeVisibleItems[c.i][c.j]).ToList();
            // The 25 (row, column) pairs of the 5x5 grid in row order, kept where the cell should
            // not be visible: these six are the extra letters.
            Assert.Equal(new[] { (1, 1), (1, 2), (1, 3), (3, 1), (3, 2), (3, 3) }, extra);
            Assert.All(extra, c => Assert.True(model.VisibileItems[c.i][c.j] && char.IsLetter(model.answersArray[c.i][c.j])));

            // All but the first extra letter are hidden first, so the solve is shown to wait for
            // the last one, (1, 1).
            foreach (var (i, j) in extra.Skip(1))
                await game.ChangeAbrakadabraVisibility(i, j, false);
            Assert.False(game.CrosswordSolved);
            await game.ChangeAbrakadabraVisibility(extra[0].i, extra[0].j, false);

            Assert.True(game.CrosswordSolved);
            Assert.True((await ReloadAfterRestart(PuzzleType.Abrakadabra)).isCompleted);
        }

        [Theory]
        [InlineData("ShowCrosswordOfflineCommand", 3, null,
            "Bottom 1 0, Bottom 2 0, Bottom 3 0, Right 0 1, Right 3 1, Right 0 2, Right 3 2, Right 0 3, Right 3 3, Bottom 1 3, Bottom 2 3, Bottom 3 3")]
        [InlineData("ShowCrosswordOfflineCommand", 4, nameof(Settings.ShowCrosswordGermanPopupAdb), "0 0, 0 4, 2 0, 4 0")]
        [InlineData("ShowPuzzleOfflineCommand", 4, nameof(Settings.ShowNumberBusesPopupAdb), "11 12 7 14 3/2 . . . 13/14 8 6 9 7/3 . . . 1/5 4 14 10 12")]
        [InlineData("ShowPuzzleOfflineCommand", 6, nameof(Settings.ShowExcessPopupAdb),
            "Н З Ш О З/С . . . А/К Е Ф Я А/Ч . . . Б/Г П Ц М В | П И Л Щ Т/А . . . Э/Ц Д Я И Р/Е . . . А/Т У М А Н")]
        [InlineData("ShowCourtCrossword", 0, nameof(Settings.ShowCourt4Popup), "1 1 S1, 3 1 S3, 1 3 S2, 3 3 S4")]
        [InlineData("ShowFillwordsCommands", 3, nameof(Settings.ShowFillscanPopup), "0 0, 4 0, 0 4, 3 3")]
        [InlineData("ShowFillwordsCommands", 2, nameof(Settings.ShowFillwordQuestionPopup),
            "Башня с сигнальным огнём для судов; Сосуд с дужкой для воды; Вспышка в небе во время грозы; Насекомое, которое собирает нектар и даёт мёд; Коробочка для ручек и карандашей")]
        public async Task FirstPuzzleOfAKindOpensWithItsPackRule(string chooser, int kind, string tutorial, string shown)
        {
            // The tutorial name goes through reflection to the static Settings property of that
            // name and sets it false after the host starts; a null name sets nothing.
            var game = await OpenPuzzle<CrosswordMainViewModel>(chooser, kind, () =>
            {
                if (tutorial != null)
                    typeof(Settings).GetProperty(tutorial).SetValue(null, false);
            });

            // RuleShown builds the string from the kind the opened model reports, e.g. for
            // CrosswordEston the flag, X and Y of each wall.
            Assert.Equal(shown, RuleShown(game.CrosswordModel));
        }

        [Fact]
        public async Task MistakePlaceAndQuestionHintsChangeThePuzzleForTheirPrice()
        {
            // ForPlaceWord, бг_01.txt "Кроссворд 1": ОАЗИС put in ГОРОД's place is cleared.
            var game = await OpenPuzzle<CrosswordMainViewModel>("ShowPuzzleOfflineCommand", 1, () => Settings.ShowForPlacePopup = false);
            await _host.Execute("ShowInitialViewModelsCommand");
            var across = _host.Screens.OfType<CrosswordMenuLeftViewModel>().Single();
            game.SelectNextGermanWord();
            await across.SelectItem.ExecuteAsync(across.QuestionListWord.Single(w => w.Text == "ОАЗИС"));
            // ОАЗИС is confirmed in ГОРОД's place, which the place hint must undo.
            await game.ConfirmWord.ExecuteAsync();
            var hints = Settings.HintCount;
            await Hint("FindWordGerman");
            // The place hint costs two here; below, the same button costs three in Abrakadabra and
            // in CrosswordGerman.
            Assert.Equal(hints - 2, Settings.HintCount);
            Assert.Equal("ГОРОД", game.CurrentQuestion.Text);
            Assert.All(game.SelectedWord, c => Assert.True(string.IsNullOrEmpty(c.Value)));
            Assert.False(across.QuestionListWord.Single(w => w.Text == "ОАЗИС").Highlited);
            // After a restart the first five saved cells of row 0 are empty, so the clearing was
            // stored.
            Assert.All((await ReloadAfterRestart(PuzzleType.ForPlaceWord)).TempValues[0].Take(5), Assert.Null);

            // Abrakadabra: an answer cell hidden by mistake is shown again.
            game = await OpenPuzzle<CrosswordMainViewModel>("ShowPuzzleOfflineCommand", 7, () => Settings.ShowAbrakadabraPopup = false);
            // Cell (2, 0) holds an answer letter, so hiding it is the mistake the hint reverses.
            await game.ChangeAbrakadabraVisibility(2, 0, false);
            game.SelectNextGermanWord();
            hints = Settings.HintCount;
            await Hint("FindWordGerman");
            Assert.Equal(hints - 3, Settings.HintCount);
            Assert.True(game.CrosswordModel.VisibileItems[2][0]);

            // CrosswordGerman, нем_001.txt "Кроссворд 1": the place hint shows the current
            // question's word in the grid, the question hint the question of the grid's word.
            game = await OpenPuzzle<CrosswordMainViewModel>("ShowCrosswordOfflineCommand", 4, () => Settings.ShowCrosswordGermanPopupAdb = false);
            Word shown = null;
            // Records the word the game asks the view to show; selecting the next word alone
            // leaves it null.
            game.SelectWordOnView += word => shown = word;
            game.SelectNextGermanWord();
            Assert.Null(shown);
            hints = Settings.HintCount;
            await Hint("FindWordGerman");
            Assert.Equal(hints - 3, Settings.HintCount);
            Assert.Same(game.CurrentQuestion, shown);
            var ruby = game.HorizontalQuestionListWord.Single(w => w.Text == "Красный драгоценный камень");
            // Selects the ruby clue's word through the grid, so the question hint must make that
            // clue current.
            game.SetWord(5, 0, null, ruby.Number, null, WordPosition.Horizontal, null);
            await Hint("FindQuestionGerman");
            Assert.Same(ruby, game.CurrentQuestion);

            // Pictograma, кр-лег_001.txt: the word hint shows the question instead of the word.
            game = await OpenPuzzle<CrosswordMainViewModel>("ShowPuzzleOfflineCommand", 0, () => Settings.ShowPictogramPopup = false);
            // Kind 0 on the puzzles chooser opens a Pictograma game on the кр-лег_001.txt pack.
            game.SelectNextGermanWord();
            hints = Settings.HintCount;
            await Hint("OpenWord");
            // The word hint costs five here.
            Assert.Equal(hints - 5, Settings.HintCount);
            Assert.Equal("Морской вал", game.PictogramaQuestion);
            Assert.DoesNotContain(game.SelectedWord, c => c.Solved);
        }

        #region Helpers

        /// <summary>
        /// What the rule of the puzzle's kind made of its pack lines: Eston's walls (flag, column,
        /// row), the German letters shown (row, column), the NumberBuses numbers, the ExcessWord
        /// letter pairs, honeycomb starts and arrows, the Fillscan question cells, or the clues.
        /// </summary>
        private static string RuleShown(CrosswordModel model)
        {
            // Rows joined by '/', cells by spaces and null shown as '.': rows {"1", null} and
            // {"2", "3"} give "1 ./2 3".
            string Grid(string[][] rows) => string.Join("/", rows.Select(r => string.Join(" ", r.Select(v => v ?? "."))));
            var questions = model.ApiQuestions;
            switch (model.PuzzleType)
            {
                case PuzzleType.CrosswordEston:
                    return string.Join(", ", model.CellCooridinatesEston.Select(c => $"{c.Flag} {c.X} {c.Y}"));
                case PuzzleType.CrosswordGerman:
                    var side = model.progress.GetLength(0);
                    // Walks the side × side grid by flat index: with side 5, index 7 is row 1,
                    // column 2; the cells marked in progress are the letters shown.
                    return string.Join(", ", Enumerable.Range(0, side * side).Where(i => model.progress[i / side, i % side]).Select(i => $"{i / side} {i % side}"));
                case PuzzleType.NumberBuses:
                    return Grid(model.TitleArray);
                case PuzzleType.ExcessWord:
                    return Grid(model.TitleArray) + " | " + Grid(model.FooterArray);
                case PuzzleType.Court4:
                    // Each honeycomb question as its start X, start Y and arrow type.
                    return string.Join(", ", questions.Select(q => $"{q.StartPosition.X} {q.StartPosition.Y} {q.ScanwordArrowType}"));
                case PuzzleType.Fillscan:
                    // Each Fillscan question as the X and Y of its cell.
                    return string.Join(", ", questions.Select(q => $"{q.ScanwordX} {q.ScanwordY}"));
                default:
                    return string.Join("; ", questions.Select(q => q.Question));
            }
        }

        /// <summary>
        /// The puzzle's hint button (under its clue drawers, if open), then the hint dialog's
        /// button, tapped until the dialog closes.
        /// </summary>
        private async Task Hint(string button)
        {
            // The screen on top before the hint, which the dialog must give way back to.
            var top = _host.Current;
            // The prefix sends GoToHint to the game screen even while a clue drawer is on top.
            await _host.Execute("CrosswordMainViewModel: GoToHint");
            Assert.IsType<CrosswordHintDialogViewModel>(_host.Current);
            // The button is tapped again on each check until the earlier top screen is current
            // once more.
            await Until(async () => { await _host.Execute(button); return _host.Current == top; });
        }

        private async Task StartHost()
        {
            // The host's output is discarded, and the new host replaces the old one in _host.
            _host = await Host.Start(TextWriter.Null);
            await Screen<DashboardMainViewModel>();
        }

        /// <summary>
        /// Dashboard, crosswords, the first kind (CrosswordEasy), its empty tile (downloads pack
        /// 001), then its first puzzle.
        /// </summary>
        private async Task<CrosswordMainViewModel> OpenCrossword()
        {
            // The first start re-arms the one-time tutorial (timed, then the settings); it was seen.
            var game = await OpenPuzzle<CrosswordMainViewModel>("ShowCrosswordOfflineCommand", 0, () => Settings.ShowCrosswordEasyPopupAdb = false);
            Assert.Equal("Кроссворд 1", game.CrosswordModel.name);
            return game;
        }

        /// <summary>
        /// Dashboard, the chooser, its kind (the puzzles chooser: 1 ForPlaceWord, 7 Abrakadabra,
        /// 8 Puzzles), the menu's empty tile (downloads the first pack), then its first puzzle; seen
        /// marks the kind's tutorial as seen.
        /// </summary>
        private async Task<T> OpenPuzzle<T>(string chooser, int kind, Action seen) where T : class
        {
            await StartHost();
            // The tutorial flag is cleared only after the start that would re-arm it.
            seen();
            await _host.Execute(chooser);
            await _host.Execute($"GoToPuzzle {kind}");
            var menu = await Screen<DashboardMenuViewModel>();
            // Before the download the menu lists only its empty tile.
            await Until(() => !menu.Loading && menu.Crosswords.Count == 1);
            await _host.Execute("SelectCrossword 0");
            // Screen is called on each check so that notices raised during the download are tapped
            // away; the pack's three puzzles then fill the menu.
            await Until(async () => (await Screen<DashboardMenuViewModel>()).Crosswords.Count == 3 && !menu.Loading);
            await _host.Execute("SelectCrossword 0");
            return await Screen<T>();
        }

        /// <summary>
        /// The host started again on the same data, and the pack read back through PuzzlesService.
        /// </summary>
        private async Task<CrosswordModel> ReloadAfterRestart(PuzzleType type)
        {
            await StartHost();
            // Resolved after the restart, so it reads what the earlier host saved in the same
            // folder.
            var pack = await Mvx.IoCProvider.Resolve<IPuzzlesService>().GetPackageCrosswordsAsync(false, null, null, false, type, false);
            return pack.crosswords[0];
        }

        /// <summary>
        /// Waits for the screen, confirming the notices (DashboardAttentionDialogViewModel) shown
        /// on the way, as a user taps them away.
        /// </summary>
        private async Task<T> Screen<T>() where T : class
        {
            T screen = null;
            await Until(async () =>
            {
                // A notice is tapped away unless it is itself the screen waited for.
                if (_host.Current is DashboardAttentionDialogViewModel && typeof(T) != typeof(DashboardAttentionDialogViewModel))
                    await _host.Execute("Confirm");
                // The cast result is kept, so the screen the check saw is the one returned.
                return (screen = _host.Current as T) != null;
            });
            return screen;
        }

        #endregion
    }
}
