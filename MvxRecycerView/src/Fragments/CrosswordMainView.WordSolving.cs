/*
 * Turns a finished word or letter into board updates. SolveWord takes a word that has just been
 * solved and collects other words it completes: crossing words in the other direction that are
 * left with one open cell, and, for Court-type puzzles, nearby words from WordsNone whose open
 * cells lie inside it. It then solves them together. WordIsSolved, CheckIfAnswerIsCorrect and
 * BlinkingWordInCrosswordAndSolveIt end in SolveWord, while SolveLetterByPosition reveals one
 * letter and keeps the view model's SelectedWord in step. The methods share crosswordView and
 * ViewModel; BlinkingInProgress and LockTap stay set while a word blinks and are cleared before it
 * is solved.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core.Helpers;
using Core.ViewModels.Crossword;
using CoreStandart2;
using CoreStandart2.Helpers;
using CoreStandart2.ViewModels.Crossword;
using Microsoft.AppCenter.Analytics;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Adapters;
using MvxRecycerView.Fragments.Crossword;
using Org.Quanelio.Ararat.Core;
using Org.Quanelio.Ararat.View;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using CrosswordData = Org.Quanelio.Ararat.Core.Crossword;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : BasePuzzleCrosswordView<CrosswordMainViewModel>, CrosswordView.IOnLongPressListener,
        CrosswordView.IOnStateChangeListener, CrosswordView.IOnSelectionChangeListener, Android.Content.IDialogInterfaceOnClickListener,
        View.IOnTouchListener, IKeybordCircleResult
    {
        /// <summary>
        /// With solveFullWord true the word itself is solved too; with false only the crossing or
        /// court words that the letter at positionInWord completes are solved. The real solving
        /// happens in the finally block, so it runs even after an early return.
        /// </summary>
        void SolveWord(CrosswordData.Word word, bool solveFullWord = true, int positionInWord = -1)
        {
            // Declared outside the try so the finally block can read whatever was gathered before
            // a return left the try.
            List<CrosswordData.Word> wordsForSolve = new List<CrosswordData.Word>();
            try
            {
                if (word == null) return;
                // Direction is treated as 0 or 1, so crossing words are looked up in the opposite
                // direction: a word with Direction 0 looks up crossing words with Direction 1, and
                // any other value looks them up with Direction 0.
                int existDirection = word.Direction == 0 ? 1 : 0;
                var numbers = word.NumbersWordsInAnotherDirection;
                if (numbers != null)
                    foreach (var item in numbers)
                    {

                        // Each stored number is turned into text and parsed back to an int to get
                        // the crossing word's number for GetWord.
                        CrosswordData.Word newWord = crosswordView.GetWord(existDirection,
                            Java.Lang.Integer.ParseInt(item.ToString()));
                        if (newWord != null)
                        {
                            if (newWord.Completed) continue;
                            var arr = newWord.GetsolvedCell();

                            // Counts the crossing word's cells that are still open; GetsolvedCell
                            // marks a solved cell with true.
                            int ourCell = System.Linq.Enumerable.Count(arr, (a) => a == false);
                            // Only a crossing word with exactly one open cell is solved here,
                            // since this word's letter is the one it still lacks.
                            if (ourCell == 1)
                            {
                                // When solving a single letter, skip this crossing word unless it
                                // starts at that letter's position: a horizontal
                                // word at StartRow + positionInWord, a vertical one at StartColumn
                                // + positionInWord.
                                if (!solveFullWord)
                                    if (newWord.Direction != 0 || newWord.StartRow != word.StartRow + positionInWord)
                                        if (newWord.Direction != 1 || newWord.StartColumn != word.StartColumn + positionInWord)
                                            continue;
                                // When solving a whole word, the crossing word's only open cell
                                // must lie on this word's row or column; otherwise this crossing
                                // word is skipped.
                                if (solveFullWord)
                                {
                                    // Example: a vertical crossing word starting at row 3 with its
                                    // open cell at index 2 has that cell on row 5, so it is solved
                                    // only when word.StartRow is 5.
                                    var indexSolved = Array.IndexOf(arr, false);

                                    if (newWord.Direction != 1 || indexSolved + newWord.StartRow != word.StartRow)
                                        if (newWord.Direction != 0 || indexSolved + newWord.StartColumn != word.StartColumn)
                                            continue;
                                }

                                // Crossing words are solved one by one here, apart from the
                                // wordsForSolve batch used for court words.
                                SolveAnotherWord(newWord);
                            }
                        }
                    }
                // Court puzzles add words from crossword.WordsNone, compared by their scanword
                // start positions and by the CourtRow and CourtColumn of their answer cells.
                if (ViewModel.CrosswordModel.IsCourtType)
                {
                    if (crossword.WordsNone != null && crossword.WordsNone.Count > 0)
                        foreach (var newWord in crossword.WordsNone)
                        {
                            int startNewC = newWord.StartColumnScanword;
                            int startMineC = word.StartColumnScanword;
                            int startNewR = newWord.StartRowScanword;
                            int startMineR = word.StartRowScanword;
                            bool[] solvedCell = newWord.GetsolvedCell();
                            int ourCell =
                                System.Linq.Enumerable.Count(solvedCell, (a) => a == false);
                            // Words with no open cells are already complete and are skipped.
                            if (ourCell == 0) continue;
                            // Court6 case with two open cells and a whole-word solve only: the
                            // other word must start two steps away in the same row or the same
                            // column, and both of its open cells must belong to this word.
                            if (crosswordView.Crossword.Type == CrosswordType.Court6 && ourCell == 2 && positionInWord == -1 && ((startNewC == startMineC && Math.Abs(startNewR - startMineR) == 2) || (startNewR == startMineR && Math.Abs(startNewC - startMineC) == 2)))
                            {
                                var newWordCell = newWord.GetAnswer()[Array.IndexOf(solvedCell, false)];
                                var newWordCell1 = newWord.GetAnswer()[Array.LastIndexOf(solvedCell, false)];
                                bool isUnique = false;
                                bool isFull = false;
                                // isUnique is set by the first answer cell that matches one of the
                                // two open cells and isFull by the second, so isFull means both
                                // open cells are covered.
                                foreach (var mineCell in word.GetAnswer())
                                {
                                    if ((mineCell.CourtRow == newWordCell.CourtRow && mineCell.CourtColumn == newWordCell.CourtColumn) || (mineCell.CourtRow == newWordCell1.CourtRow && mineCell.CourtColumn == newWordCell1.CourtColumn))
                                    {
                                        if (isUnique)
                                        {
                                            isFull = true;
                                            break;
                                        }
                                        isUnique = true;
                                    }
                                }
                                if (!isFull)
                                    continue;
                                wordsForSolve.Add(newWord);
                                continue;
                            }
                            // The conditions are joined by OR: Court8 with one open cell and
                            // starts two steps apart on both axes, Court4 with one open cell and
                            // starts two steps apart on one axis only, or Court6 with the same
                            // one-axis rule.
                            if ((ourCell == 1) && (Math.Abs(startNewC - startMineC) == 2 && Math.Abs(startNewR - startMineR) == 2) && (crosswordView.Crossword.Type == CrosswordType.Court8) || (ourCell == 1 && crosswordView.Crossword.Type == CrosswordType.Court4 && (((startNewC == startMineC && Math.Abs(startNewR - startMineR) == 2) || (startNewR == startMineR && Math.Abs(startNewC - startMineC) == 2)))) || ((crosswordView.Crossword.Type == CrosswordType.Court6) && (ourCell == 1) && (((startNewC == startMineC && Math.Abs(startNewR - startMineR) == 2) || (startNewR == startMineR && Math.Abs(startNewC - startMineC) == 2)))))

                            {
                                // The single open cell of the other word must be one of this
                                // word's answer cells, or this word cannot complete it.
                                var newWordCell = newWord.GetAnswer()[Array.IndexOf(solvedCell, false)];
                                bool isFull = false;
                                foreach (var mineCell in word.GetAnswer())
                                {
                                    if (mineCell.CourtRow == newWordCell.CourtRow && mineCell.CourtColumn == newWordCell.CourtColumn)
                                    {
                                        isFull = true;
                                        break;
                                    }
                                }
                                if (!isFull)
                                    continue;

                                if (positionInWord != -1)//find this char in your word, if this char not exists, this word not added
                                {
                                    int yourChar = word.GetAnswer()[positionInWord].CourtColumn;
                                    int yourString = word.GetAnswer()[positionInWord].CourtRow;
                                    bool isExistsYourCharInNewWord = false;
                                    foreach (var item in newWord.GetAnswer())
                                        if (item.CourtColumn == yourChar && item.CourtRow == yourString)
                                        {
                                            isExistsYourCharInNewWord = true;
                                            break;
                                        }
                                    // Returning here stops the scan of the remaining WordsNone
                                    // entries; the finally block still solves the words gathered
                                    // so far.
                                    if (!isExistsYourCharInNewWord) return;
                                }
                                wordsForSolve.Add(newWord);
                            }

                        }
                }
            }
            finally
            {
                // Found words are solved in one SolveCourtWords call, and the word itself joins
                // the batch only when the whole word is being solved.
                if (word != null && wordsForSolve.Count > 0)
                {
                    if (solveFullWord)
                        wordsForSolve.Add(word);
                    crosswordView.SolveCourtWords(wordsForSolve);
                }

                // With nothing else to solve, a whole-word solve falls back to solving just this
                // word; a single-letter solve with nothing found does nothing here.
                if (word != null && solveFullWord && wordsForSolve.Count == 0)
                    crosswordView?.SolveWord(word);
            }
        }
        /// <summary>
        /// The menu notification runs even when the word was already complete, so the left and
        /// right menus are updated either way.
        /// </summary>
        void SolveAnotherWord(CrosswordData.Word newWord)
        {
            if (!newWord.Completed)
                crosswordView?.SolveWord(newWord);

            ViewModel.NotificationLeftAndRightMenuCompletedWord(newWord.Number, (Core.ViewModels.Crossword.WordPosition)newWord.Direction);
        }
        /// <summary>
        /// Shared end point for a correctly answered word: unless ignoreAnimation is set, it hides
        /// the cell zoom, then plays the solved sound, clears the list selection and solves the
        /// word with its crossing and court words.
        /// </summary>
        void WordIsSolved(CrosswordData.Word word, bool ignoreAnimation = false)
        {
            if (word is null) return;
            if (!ignoreAnimation)
            {
                ForceHideCellZoom(false, false);
            }

            MediaService?.WordIsSolved();
            ViewModel.UnselectActiveItemInList(true, true);
            // positionInWord -1 together with the default solveFullWord true means the whole word
            // is solved and no single letter is checked.
            SolveWord(word, positionInWord: -1);

            Task.Run(async () =>
            {
            });

        }
        /// <summary>
        /// Scanword and fillword puzzles move on only when the AutomationChangeWord setting is on;
        /// other types always move. A given tempWord picks the next word near it instead of the
        /// plain next one.
        /// </summary>
        void SelectNextWordIfItPossible(CrosswordData.Word tempWord = null)
        {
            if (ViewModel.CrosswordModel.IsScanwordType || ViewModel.CrosswordModel.IsFillword)
                if (!Core.Helpers.Settings.AutomationChangeWord)
                    return;

            if (tempWord == null)
                crosswordView?.SelectNextWord();
            else
                crosswordView?.SelectNextWordCloser(tempWord);
        }
        /// <summary>
        /// Runs on the UI thread because it changes the crossword view's selection, and selects a
        /// shorter word through SelectShorterWord.
        /// </summary>
        void setWordRandom()
        {
            Activity.RunOnUiThread(() =>
            {
                Android.Util.Log.Verbose("UNSOLVEDWORD", " set shortest word random");
                crosswordView?.SelectShorterWord();
            });
        }
        /// <summary>
        /// Returns true only when both arrays have the same length, the word is not yet completed
        /// and every cell's Chars() equals the typed entry at that index; WordIsSolved is called
        /// just before returning true. Empty arrays give false, because the loop never reaches a
        /// last index.
        /// </summary>
        bool CheckIfAnswerIsCorrect(CrosswordData.Cell[] answerItems, string[] yourAnswerItems, CrosswordData.Word word)
        {
            if (answerItems != null && yourAnswerItems != null && answerItems.Count() == yourAnswerItems.Count() && !word.Completed)
            {
                for (int i = 0; i < answerItems.Count(); i++)
                {
                    // The first mismatch ends the loop, so the method falls through to false.
                    if (answerItems[i].Chars() != yourAnswerItems[i])
                        break;

                    if (i == answerItems.Count() - 1)
                    {
                        WordIsSolved(word);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Reveals the letter at position in the selected word: the question status is updated
        /// first, then the view solves the character and the result is written into the view
        /// model's SelectedWord at the same index.
        /// </summary>
        void SolveLetterByPosition(int position)
        {
            var word = crosswordView?.SelectedWord;
            // The list selection is cleared even when no word is selected.
            ViewModel.UnselectActiveItemInList(false, false);
            if (word == null) return;
            ViewModel.UpdateQuestionStatus(new Core.ViewModels.Crossword.Word()
            {
                StartColumn = word.StartColumn,
                StartRow = word.StartRow,
                Lenght = word.Length,
                WordPosition = (Core.ViewModels.Crossword.WordPosition)word.Direction,
                Cells = GetTempCells(word)
            }, position, false, true);
            // SolveChar's return value becomes the letter shown in the view model for that cell,
            // which is then marked solved before SolveCell runs.
            ViewModel.SelectedWord[position].Value = crosswordView?.SolveChar(word, position, true);
            ViewModel.SelectedWord[position].Solved = true;
            SolveCell(position);
        }
        void clearCurrentWord()
        {
            // Any exception is swallowed; if ClearWord throws, the view model's selection is not
            // cleared.
            try
            {
                crosswordView?.ClearWord();
                ViewModel?.ClearSelectedWord();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Blinks the word count times and then solves it, with taps locked on the view while the
        /// blinking runs.
        /// </summary>
        async Task BlinkingWordInCrosswordAndSolveIt(CrosswordData.Word word, int count)
        {
            ViewModel.BlinkingInProgress = true;
            if (crosswordView != null)
                crosswordView.LockTap = true;
            // Each pass selects the word at once, clears the selection after 500 ms and waits 1000
            // ms, giving 500 ms on and 500 ms off; count 3 takes about three seconds.
            for (int i = 0; i < count; i++)
            {
                crosswordView.Post(() =>
                {
                    crosswordView.SelectWord(word);
                });
                crosswordView.PostDelayed(() =>
                {
                    crosswordView.SelectWord(null);
                }, 500);
                await Task.Delay(1000);
            }
            if (crosswordView != null)
                crosswordView.LockTap = false;


            ViewModel.BlinkingInProgress = false;
            ViewModel.ClearSelectedWord();
            // SolveWord is posted to the view's queue, so it may run after SelectNextGermanWord
            // and UpdateQuestionStatus below.
            crosswordView.Post(() =>
            {
                SolveWord(word, positionInWord: -1);
            });
            ViewModel?.SelectNextGermanWord();

            // Passing -1 as the position updates the status for the whole word rather than one
            // letter.
            ViewModel.UpdateQuestionStatus(new Core.ViewModels.Crossword.Word()
            {
                StartColumn = word.StartColumn,
                StartRow = word.StartRow,
                Lenght = word.Length,
                WordPosition = (Core.ViewModels.Crossword.WordPosition)word.Direction,
                Number = word.Number,
                Cells = GetTempCells(word)
            }, -1, true, true);
        }
    }
}
