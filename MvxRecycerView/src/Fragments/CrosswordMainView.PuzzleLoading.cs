/*
 * Builds the puzzle model that the crossword view draws, using the puzzle data held in the view
 * model's CrosswordModel. ReadPuzzle first makes sure a progress grid exists. It then patches
 * empty answer cells in non-square grids. Finally it picks one loading path by puzzle type: it
 * either registers API words on the formatter and calls ReadFromModelApi, or it builds a
 * CrosswordModel for ReadFromModel. Both paths write into the shared builder field, and ReadPuzzle
 * returns what that builder builds. ConvertToConvertType and ConvertArrowType map enum values for
 * the court-cell and fillword paths. The last two methods work on words already in crosswordView:
 * one clears a word found by its temporary value, and one finds crossing words whose letters
 * clash.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.ConstraintLayout.Widget;
using Core.ViewModels.Crossword;
using CoreStandart2;
using CoreStandart2.Constants;
using CoreStandart2.ViewModels.Crossword;
using Google.Android.Material.AppBar;
using Java.Lang;
using Java.Util;
using MvvmCross.Binding.BindingContext;
using Org.Quanelio.Ararat.Core;
using Org.Quanelio.Ararat.IO;
using Org.Quanelio.Ararat.View;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : Crossword.BasePuzzleCrosswordView<CrosswordMainViewModel>, CrosswordView.IOnLongPressListener, CrosswordView.IOnStateChangeListener, CrosswordView.IOnSelectionChangeListener, IDialogInterfaceOnClickListener, View.IOnTouchListener, IKeybordCircleResult
    {
        /// <summary>
        /// Returns the Crossword that cb builds after the formatter has filled it, so the result
        /// depends on which puzzle-type branch runs below.
        /// </summary>
        private Org.Quanelio.Ararat.Core.Crossword ReadPuzzle()
        {
            // Both fields are replaced on every call, so no words registered on the formatter or
            // data written to the builder by an earlier load carry over.
            cb = new Org.Quanelio.Ararat.Core.Crossword.Builder();
            formatter = new PuzFormatter();

            // A missing progress grid is allocated as height rows by width columns, all false; for
            // example, size 10 high and 12 wide gives bool[10, 12].
            if (ViewModel.CrosswordModel.progress == null)
            {
                ViewModel.CrosswordModel.progress = new bool[ViewModel.CrosswordModel.size.height, ViewModel.CrosswordModel.size.width];
            }

            try
            {
                // This flag is true only for these two types, and it is passed only to the
                // court-cell and fillword CrosswordModel constructors.
                var isEstonScanword = this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypePouius ||
                    this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypePulbommar;
                // The converted grid is indexed as progress[i][j] below, and it is this array that
                // goes to every loading path.
                var progress = this.ViewModel.CrosswordModel.progress.ToJaggedArray();
                try
                {
                    // Zero characters become '.' only when answersArray exists and the grid is not
                    // square; a 10x12 grid is patched, a 10x10 grid is left as it is. The empty
                    // catch means that an exception part way through leaves the earlier cells
                    // already replaced, and loading still goes on.
                    if (this.ViewModel.CrosswordModel.answersArray != null
                    && this.ViewModel.CrosswordModel.size.height != this.ViewModel.CrosswordModel.size.width)
                    {
                        for (int i = 0; i < this.ViewModel.CrosswordModel.answersArray.Length; i++)
                        {
                            for (int j = 0; j < this.ViewModel.CrosswordModel.answersArray[i].Length; j++)
                            {
                                if (this.ViewModel.CrosswordModel.answersArray[i][j] == 0)
                                {
                                    this.ViewModel.CrosswordModel.answersArray[i][j] = '.';
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex) { }

                // For this type, every API word is registered with scanword coordinates -1, -1 and
                // arrow type 0, then every cell coordinate is registered, and only after both
                // loops does ReadFromModelApi build, given the grid height but not its width.
                if (this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeWhiteDescription)
                {
                    var jsonQuestions = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.ApiQuestions);
                    var cellJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.CellCooridinatesEston);
                    foreach (var apiWord in ViewModel.CrosswordModel.ApiQuestions)
                    {
                        formatter.InitApiWord(apiWord.Answer, apiWord.AnswerLength, apiWord.Question, apiWord.StartPosition.X, apiWord.StartPosition.Y, (int)apiWord.Type, -1, -1,0);
                    }
                    foreach (var cell in ViewModel.CrosswordModel.CellCooridinatesEston)
                    {
                        // A Bottom flag registers the cell through InitWDWord; any other flag
                        // value goes to InitWRWord.
                        if (cell.Flag == CoreStandart2.Models.APIModel.CellFlag.Bottom)
                        {
                            formatter.InitWDWord(cell.X, cell.Y);
                        }
                        else
                        {
                            formatter.InitWRWord(cell.X, cell.Y);
                        }
                    }
                    formatter.ReadFromModelApi(
                       cb,
                       ViewModel.CrosswordModel.size.height,
                       progress);
                }
                else if (this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeOrderingForChildren)
                {
                    var questionsJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.questions);
                    var answersJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.answersArray);
                    var visibleJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.VisibileItems);
                    var tempJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.TempValues);
                    var avaJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.ShouldBeVisibleItems);
                    formatter.ReadFromModel(
                     cb,
                     new CrosswordModel(
                         ViewModel.CrosswordModel.size.height,
                         ViewModel.CrosswordModel.size.width,
                         ViewModel.CrosswordModel.questions,
                         progress,
                         ViewModel.CrosswordModel.answersArray,
                         ViewModel.CrosswordModel.VisibileItems,
                         ViewModel.CrosswordModel.TempValues,
                         ViewModel.CrosswordModel.ShouldBeVisibleItems));
                }
                else if(this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeTypicalAPI ||
                    this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanwordWithout ||
                    this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanwordWithOther)
                {
                    var jsonQuestions = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.ApiQuestions);
                    foreach (var apiWord in ViewModel.CrosswordModel.ApiQuestions)
                    {
                        formatter.InitApiWord(apiWord.Answer, apiWord.AnswerLength, apiWord.Question, apiWord.StartPosition.X, apiWord.StartPosition.Y, (int)apiWord.Type,
                            apiWord.ScanwordX, apiWord.ScanwordY, (int)apiWord.ScanwordArrowType);
                    }
                    formatter.ReadFromModelApi(
                        cb,
                        ViewModel.CrosswordModel.size.height,
                        progress);
                }
                else if (this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword4 ||
                    this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword6 ||
                     this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword8 ||
                     this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeCrossword8 ||
                     this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword6Letters ||
                     this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanwordLetters ||
                     this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeCrossword6)
                {
                    var jsonQuestions = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.ApiQuestions);
                    var jsonAnswers = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.answersArray);
                    List<ApiCourtWord> courtWords = new List<ApiCourtWord>();
                    foreach (var apiWord in ViewModel.CrosswordModel.ApiQuestions)
                    {
                        // Each of the seven types in the outer test matches exactly one of the
                        // three branches below, so for these types a generator always replaces
                        // this null.
                        IList<ApiCourt8Cell> court8Cells = null;
                        if (this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword8 ||
                            this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeCrossword8 ||
                            this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanwordLetters)
                        {
                             // Each generator takes the word's start cell, its arrow type mapped
                             // through ConvertArrowType, and its answer text.
                             court8Cells = CrosswordView.GenerateCourt8Cells(apiWord.StartPosition.X, apiWord.StartPosition.Y, ConvertArrowType(apiWord.ScanwordArrowType), apiWord.Answer);
                        }
                        else if(this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword4)
                        {
                             court8Cells = CrosswordView.GenerateCourt4Cells(apiWord.StartPosition.X, apiWord.StartPosition.Y, ConvertArrowType(apiWord.ScanwordArrowType), apiWord.Answer);
                        }
                        else if (this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword6 ||
                            this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeCrossword6 ||
                            this.ViewModel.CrosswordModel.PuzzleType == CoreConstants.PuzzleTypeScanword6Letters)
                        {
                             court8Cells = CrosswordView.GenerateCourt6Cells(apiWord.StartPosition.X, apiWord.StartPosition.Y, ConvertArrowType(apiWord.ScanwordArrowType), apiWord.Answer);
                        }
                        courtWords.Add(new ApiCourtWord(apiWord.Question, apiWord.StartPosition.X, apiWord.StartPosition.Y, court8Cells));
                    }
                    // ConvertToConvertType turns the same puzzle type into Court4, Court6 or
                    // Court8, and that matches the generator chosen for each word.
                    formatter.ReadFromModel(
                     cb,
                     new CrosswordModel(
                         this.ViewModel.CrosswordModel.size.height,
                         this.ViewModel.CrosswordModel.size.width,
                         courtWords,
                         progress,
                         this.ViewModel.CrosswordModel.answersArray,
                         ConvertToConvertType(ViewModel.CrosswordModel.PuzzleType),
                         isEstonScanword));
                }
                else if (this.ViewModel.CrosswordModel.IsFillword)
                {
                    // 1 - правильно, 0 - нет. Делаем наоборот
                    var progressForFillword = new bool[progress.Length][];
                    // Each progress row is copied with every value negated; a row [true, false]
                    // becomes [false, true], and both the original and the negated grid are passed
                    // on.
                    for (int i = 0; i < progress.Length; i++)
                    {
                        progressForFillword[i] = new bool[progress[i].Length];
                        for (int j = 0; j < progress[i].Length; j++)
                        {
                            progressForFillword[i][j] = !progress[i][j];
                        }
                    }

                    // 1. Создание вопросов с ответами
                    var courts = new List<ApiCourtWord>();
                    foreach (var apiWord in ViewModel.CrosswordModel.ApiQuestions)
                    {
                        IList<ApiCourt8Cell> li = new List<ApiCourt8Cell>();
                        // Cell i of a word gets character i of its Answer, so Answer needs at
                        // least FillwordCells.Count characters; the word itself is placed at
                        // ScanwordX and ScanwordY, not at StartPosition.
                        for (int i = 0; i < apiWord.FillwordCells.Count; i++)
                        {
                            li.Add(new ApiCourt8Cell(apiWord.FillwordCells[i].X, apiWord.FillwordCells[i].Y, apiWord.Answer[i].ToString()));
                        }
                        courts.Add(new ApiCourtWord(apiWord.Question, apiWord.ScanwordX, apiWord.ScanwordY, li));
                    }

                    // 2. Подготовка типов линий
                    var lines = new FillwordLineModel[ViewModel.CrosswordModel.FillwordLines.Length][];

                    // Each row is allocated with as many columns as the matching row of
                    // FillwordLines, so the line grid need not be square.
                    for (int rows = 0; rows < lines.Length; rows++)
                    {
                        if (lines[rows] == null)
                        {
                            lines[rows] = new FillwordLineModel[ViewModel.CrosswordModel.FillwordLines[rows].Length];
                        }

                        for (int columns = 0; columns < lines[rows].Length; columns++)
                        {
                            // A cell gets a line model only when its entry and its Type list are
                            // both present and non-empty; a null entry or a null Type makes the
                            // test false, and that cell stays null.
                            if (ViewModel?.CrosswordModel?.FillwordLines[rows][columns]?.Type?.Any().Equals(true) == true)
                            {
                                var item = new FillwordLineModel();
                                item.Types = new List<LineType>();
                                IList<Integer> list = new List<Integer>();

                                foreach (var t in ViewModel.CrosswordModel.FillwordLines[rows][columns].Type)
                                {
                                    // Each enum value goes to its int, then to text, then back
                                    // through ParseInt into a Java Integer; for example, a value
                                    // of 3 becomes "3" and then Integer 3.
                                    list.Add(new Integer(Integer.ParseInt(((int)t).ToString())));
                                }
                                item.SetIntTypes(list);
                                lines[rows][columns] = item;
                            }
                        }
                    }

                    var courtJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.ApiQuestions);
                    var answersJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.answersArray);
                    // The fillword model gets the original progress, its negated copy, the
                    // highlighted items and the line grid, along with the court words built above.
                    formatter.ReadFromModel(
                        cb,
                        new CrosswordModel(
                            ViewModel.CrosswordModel.size.height,
                            ViewModel.CrosswordModel.size.width,
                            courts,
                            progress,
                            ViewModel.CrosswordModel.answersArray,
                            ConvertToConvertType(ViewModel.CrosswordModel.PuzzleType),
                            isEstonScanword,
                            progressForFillword,
                            ViewModel.CrosswordModel.HighlitedItems,
                            lines));
                }
                else
                {
                    // All remaining types load from the plain question list together with the
                    // title, temporary-value and footer arrays.
                    var questionsJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.questions);
                    var progressJson = Newtonsoft.Json.JsonConvert.SerializeObject(progress);
                    var answersJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.answersArray);
                    var titleJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.TitleArray);
                    var footerJson = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.CrosswordModel.FooterArray);
                    formatter.ReadFromModel(
                     cb,
                     new CrosswordModel(
                         ViewModel.CrosswordModel.size.height,
                         ViewModel.CrosswordModel.size.width,
                         ViewModel.CrosswordModel.questions,
                         progress,
                         ViewModel.CrosswordModel.answersArray,
                         ViewModel.CrosswordModel.TitleArray,
                         ViewModel.CrosswordModel.TempValues,
                         ViewModel.CrosswordModel.FooterArray));
                }
            }
            catch (System.IO.IOException ex)
            {
            }
            // Build also runs after an IOException has been caught above, so the returned
            // crossword then holds only what had already reached the builder.
            return cb.Build();
        }

        /// <summary>
        /// Maps a puzzle type to the layout type the formatter expects; for example, Crossword8
        /// gives Court8, FillwordLetters2 gives Fillword, and any type not listed gives Typical.
        /// </summary>
        private CrosswordType ConvertToConvertType(Core.Models.Enums.PuzzleType type)
        {
            if (type == Core.Models.Enums.PuzzleType.Scanword4)
            {
                return CrosswordType.Court4;
            }
            else if (type == Core.Models.Enums.PuzzleType.Scanword8 ||
                type == Core.Models.Enums.PuzzleType.Crossword8 ||
                type == Core.Models.Enums.PuzzleType.ScanwordLetters)
            {
                return CrosswordType.Court8;
            }
            else if (type == Core.Models.Enums.PuzzleType.Scanword6 ||
                type == Core.Models.Enums.PuzzleType.Crossword6 ||
                type == Core.Models.Enums.PuzzleType.Scanword6Letters)
            {
                return CrosswordType.Court6;
            }
            else if (type == Core.Models.Enums.PuzzleType.Fillword ||
                type == Core.Models.Enums.PuzzleType.FillwordLetters ||
                type == Core.Models.Enums.PuzzleType.FillwordLetters2)
            {
                return CrosswordType.Fillword;
            }
            else if (type == Core.Models.Enums.PuzzleType.Fillscan)
            {
                return CrosswordType.Fillscan;
            }

            return CrosswordType.Typical;
        }
        /// <summary>
        /// Maps S1 through S8 one to one onto the cell type of the same name; any other arrow value
        /// gives None.
        /// </summary>
        private Court8CellType ConvertArrowType(CoreStandart2.Models.Enums.ScanwordArrowType type)
        {
            if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S1)
            {
                return Court8CellType.S1;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S2)
            {
                return Court8CellType.S2;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S3)
            {
                return Court8CellType.S3;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S4)
            {
                return Court8CellType.S4;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S5)
            {
                return Court8CellType.S5;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S6)
            {
                return Court8CellType.S6;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S7)
            {
                return Court8CellType.S7;
            }
            else if (type == CoreStandart2.Models.Enums.ScanwordArrowType.S8)
            {
                return Court8CellType.S8;
            }

            return Court8CellType.None;
        }
        /// <summary>
        /// When crosswordView is null, or no word holds this temporary value, the lookup yields
        /// null and nothing is cleared; otherwise only the found word is cleared and the words that
        /// cross it are left as they are.
        /// </summary>
        private void OnClearWordForPlace(string value)
        {
            var word = this.crosswordView?.FindWordByTemporaryValue(value);
            if (word != null)
                this.crosswordView.ClearWordWithoutCrossedWords(word);
        }

        /// <summary>
        /// Returns the current letters of each unfinished crossing word whose letter at the shared
        /// cell differs from currentWord. The result is null when word is null, when currentWord is
        /// empty or when there are no crossing numbers, and it is an empty list when nothing
        /// clashes.
        /// </summary>
        private List<string> CheckIfWordChangedWordsInOtherLines(Org.Quanelio.Ararat.Core.Crossword.Word word, string currentWord)
        {
            if (word == null || string.IsNullOrEmpty(currentWord))
                return null;
            var list = new List<string>();
            // Crossing words run the other way, so direction 0 looks up words of direction 1, and
            // any other direction looks up direction 0.
            var direction = word.Direction == 0 ? 1 : 0;
            var numbers = word.NumbersWordsInAnotherDirection;
            // A null or empty numbers list returns null here.
            if (numbers == null || !numbers.Any())
                return null;
            foreach (var number in numbers)
            {
                // Each crossing number is turned into text and parsed back into an int before
                // GetWord is called with it.
                var cr = crosswordView.GetWord(direction, Integer.ParseInt(number.ToString()));

                if (cr != null && !cr.Completed)
                {
                    var s1 = crosswordView.GetValuesFromWord(cr);
                    var s2 = currentWord;
                    // Letters are only compared when the crossing word's current letters fill its
                    // whole length and currentWord has this word's length; otherwise that crossing
                    // word is skipped.
                    if (s1.Length == cr.Length && s2.Length == word.Length)
                    {
                        int index = -1;
                        int index2 = -1;
                        // index is the position in currentWord and index2 the position in the
                        // crossing word. For example, an across word at row 3, column 2 and a down
                        // word at row 1, column 5 give index 3 and index2 2, so currentWord[3] is
                        // compared with s1[2].
                        if (word.Direction == 0)
                        {
                            index = cr.StartColumn - word.StartColumn;
                            index2 = word.StartRow - cr.StartRow;
                        }
                        if (word.Direction == 1)
                        {
                            index = cr.StartRow - word.StartRow;
                            index2 = word.StartColumn - cr.StartColumn;
                        }
                        // Both offsets keep their -1 start value when the direction is neither 0
                        // nor 1, and in that case no letters are compared.
                        if (index != -1 && index2 != -1 && s2[index] != s1[index2])
                        {
                            list.Add(s1);
                        }
                    }
                }
            }
            return list;
        }
    }
}
