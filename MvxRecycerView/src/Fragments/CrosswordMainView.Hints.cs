/*
 * Carries out the crossword screen's hint and help actions. SolveCrossword switches on a
 * SolveCrosswordType and, depending on the puzzle type and whether the game is a Duel, it reveals
 * letters, confirms or clears words, highlights errors or selects a word, updating both
 * crosswordView and the view model. Helper methods turn grid cells into the FillwordLineCell and
 * TempCell objects the view model stores. SolveCell runs through crosswordView.Post and either
 * moves the cursor to the next free cell or finishes the word and moves on. Two small helpers lock
 * or unlock the host activity's drawer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Akavache.Sqlite3;
using Android.Content;
using Android.InputMethodServices;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using CoreStandart2.Constants;
using CoreStandart2.Models;
using CoreStandart2.ViewModels.Crossword;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Plugin.Color.Platforms.Android;
using MvvmCross.Plugin.Visibility;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using MvxRecycerView.Views;
using Org.Quanelio.Ararat.Core;
using Org.Quanelio.Ararat.View;
using Unit = System.Reactive.Unit;
using Word = Org.Quanelio.Ararat.Core.Crossword.Word;
using Cell = Org.Quanelio.Ararat.Core.Crossword.Cell;
using LineType = CoreStandart2.Models.LineType;
using PointF = Android.Graphics.PointF;
using Timer = System.Timers.Timer;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : MvxRecycerView.Fragments.Crossword.BasePuzzleCrosswordView<CrosswordMainViewModel>, CrosswordView.IOnLongPressListener
    {
        /// <summary>
        /// Every hint action enters here. Nothing happens without a crosswordView. Exceptions
        /// thrown synchronously are reported through Crashes.TrackError. The body of the Task.Run
        /// in ConfirmWord runs later, so this catch does not cover it; that body has its own catch.
        /// </summary>
        private void SolveCrossword(SolveCrosswordType type)
        {
            try
            {
                if (crosswordView == null)
                    return ;

                // Snapshot of the selection taken before any case changes the view. ConfirmWord
                // compares it with the current question's word to tell whether the user switched
                // words.
                var selectedWord = crosswordView?.SelectedWord;
                switch (type)
                {
                    case SolveCrosswordType.SolveAllChars:
                        // Runs only when the selected cell index falls inside
                        // ViewModel.SelectedWord. For example, with 5 items and SelectedCell 5 the
                        // case does nothing.
                        if (ViewModel.SelectedWord !=null && ViewModel.SelectedWord.Count > crosswordView.SelectedCell)
                        {
                            var item = ViewModel.SelectedWord[crosswordView.SelectedCell];

                            // An empty cell cannot be checked, so the user gets an error dialog
                            // and nothing is revealed or charged.
                            if (item ==null || string.IsNullOrEmpty(item.Value))
                            {
                                ViewModel.DialogService.ShowErrorText("Сначала впишите букву в сетку кроссворда", true, false);
                                return ;
                            }

                            else
                            {
                                // A correct letter opens every cell in the grid whose answer is
                                // the same letter. A wrong letter is erased by simulating a Del
                                // key press through KeyboardView_Key, so the normal delete path
                                // runs.
                                if (item.Value == item.Answer)
                                {
                                    ViewModel.OnOpenAllCharsInCrosswordNumber();
                                    crosswordView.OpenAllSameChars(item.Answer);
                                }
                                else
                                {
                                    ViewModel.OnOpenAllCharsInCrosswordNumberWrong();
                                    KeyboardView_Key(null, new KeyboardView.KeyEventArgs(Keycode.Del, null));
                                }
                            }

                            
                        }
                        break;
                    case SolveCrosswordType.OpenQuestion_:
                        if (ViewModel != null && ViewModel.HorizontalQuestionListWord != null)
                        {
                            // Matches the question by number and by direction, comparing the int
                            // value of WordPosition with the selected word's Direction.
                            var result = ViewModel.HorizontalQuestionListWord.FirstOrDefault(a => a.Number == selectedWord.Number && (int)a.WordPosition == selectedWord.Direction);
                            if (result != null)
                                ViewModel.CurrentQuestion = result;
                        }
                        break;
                    case SolveCrosswordType.ConfirmWord:
                        // ConfirmWord first plays the solved sound and closes the cell zoom, then
                        // branches by puzzle type.
                        MediaService?.WordIsSolved();
                        ForceHideCellZoom(false, false);

                        // In these two types the word is located by matching its Hint to the
                        // current question text, not through the grid selection. Confirmation ends
                        // here.
                        if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Kloatposer || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Bustrophedon_arrow)
                        {
                            var fillWord = crosswordView?.Crossword?.WordsNone?.FirstOrDefault(a => a.Hint == ViewModel?.CurrentQuestion?.Text);
                            if (fillWord != null)
                                OnFillwordSelected(fillWord,null,true);
                            return;
                        }
                        if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Fillowrds)
                        {
                            var fillWord = crosswordView.SelectedWord;
                            if (fillWord != null)
                                OnFillwordSelected(fillWord,null, true);
                            return;
                        }
                        // In vertical-orientation mode, when the current question's word is not
                        // the selected word (or nothing is selected), that word is blinked and
                        // solved instead. Confirmation stops there, so the selected word is left
                        // alone.
                        if (ViewModel.VerticalOrientationNextPrevbuttons && ViewModel.CurrentQuestion !=null)
                        {
                            var newWord = crosswordView?.GetWord((int) ViewModel.CurrentQuestion.WordPosition, ViewModel.CurrentQuestion.Number);
                            // By && precedence this reads: (selectedWord is null and newWord
                            // exists) or (newWord exists and differs from selectedWord in
                            // direction or number).
                            if (selectedWord == null && newWord != null || newWord != null && (newWord.Direction != selectedWord.Direction || selectedWord.Number != newWord.Number))
                            {
                                BlinkingWordInCrosswordAndSolveIt(newWord,4);
                                return ;
                            }
                        }

                        if (selectedWord == null)
                            return;


                        //При подтверждении слова, если до этого были открыты буквы в других строках надо снять выделение
                        if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.TripleWordsHorizontal)
                        {
                            var strWord = string.Join("",selectedWord.GetAnswers());
                            var indexWordsHighlited = CheckIfWordChangedWordsInOtherLines(selectedWord, strWord);
                            if (indexWordsHighlited != null && indexWordsHighlited.Any())
                            {
                               ViewModel.DeselectHighlitedWords(indexWordsHighlited);
                            }
                        }

                        // Collects one string per answer cell through Chars(); a 5-cell word gives
                        // a 5-element array.
                        var word = new string[selectedWord.GetAnswer().Length];

                        for (var i = 0; i < selectedWord.GetAnswer().Length; i++)
                        {
                            word[i] = selectedWord.GetAnswer()[i].Chars();
                        }

                        // Direction 0 is sent as Horizontal and any other value as Vertical. The
                        // start index is fixed at 0.
                        ViewModel.SetWord(selectedWord.Length, 0, word, selectedWord.Number, selectedWord.GetsolvedCell(),
                                (selectedWord.Direction == 0) ? WordPosition.Horizontal : WordPosition.Vertical, null);

                        // The grid marks the word solved before the list item is deselected, so
                        // the list reflects the solved state.
                        SolveWord(selectedWord, true);
                        ViewModel.UnselectActiveItemInList(true, true);

                        // The animation is awaited off the UI thread. AnimationInProgress is set
                        // first. If it has become false by the time the animation ends, the
                        // follow-up selection is skipped. UI work goes through Post and is checked
                        // against IsAdded, because the fragment may have been detached while the
                        // animation ran. Exceptions here are swallowed.
                        Task.Run(async () =>
                        {
                            try
                            {
                                ViewModel.AnimationInProgress = true;
                                await ViewModel.StartAnimationAsync();
                                if (ViewModel.AnimationInProgress)
                                    crosswordView?.Post(() =>
                                    {
                                        if (IsAdded)
                                        {
                                            if (!ViewModel.VerticalOrientationNextPrevbuttons)
                                            {
                                                SelectNextWordIfItPossible();
                                            }
                                            else
                                            {
                                                clearCurrentWord();
                                            }
                                        }
                                    });
                                
                                // The German question list moves on only when the current question
                                // text equals the confirmed word's hint, ignoring case through
                                // ToLower.
                                if (ViewModel.VerticalOrientationNextPrevbuttons && ViewModel.CurrentQuestion != null)
                                {
                                    if (ViewModel.CurrentQuestion.Text.ToLower().Equals(selectedWord.Hint.ToLower()))
                                        ViewModel.SelectNextGermanWord();
                                }

                                // This status update includes the word Number and passes
                                // allposition: true. The ClearWord update further down does
                                // neither.
                                ViewModel.UpdateQuestionStatus(new Core.ViewModels.Crossword.Word
                                {
                                    StartColumn = selectedWord.StartColumn,
                                    StartRow = selectedWord.StartRow,
                                    Lenght = selectedWord.Length,
                                    WordPosition = (WordPosition)selectedWord.Direction,
                                    Number = selectedWord.Number,
                                    Cells = GetTempCells(selectedWord)
                                }, allposition: true);
                                
                               

                            }
                            catch (Exception) 
                            {
                            }
                        });
                        break;

                    case SolveCrosswordType.ClearWord:

                         // Numbrix highlights the first word that is not Completed. As in the
                         // other early branches here, the crosswordView and selection checks below
                         // are never reached.
                         if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Numbrix)
                         {
                          var word1 = crosswordView?.Crossword.WordsNone.FirstOrDefault(a => a.Completed == false);
                          HighliteFillwordWord(word1);
                          return ;
                          }
                          if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Fillowrds)
                          {
                              HighliteFillwordWord(crosswordView?.SelectedWord);
                            return ;
                          }

                          if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Kloatposer || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Bustrophedon_arrow)
                          {
                              var fillWord = crosswordView?.Crossword.WordsNone?.FirstOrDefault(a => a.Hint == ViewModel?.CurrentQuestion?.Text);
                              if (fillWord != null)
                                  HighliteFillwordWord(fillWord);
                          return ;
                          }

                          // The help count is adjusted by -1 only when RemoveUnnecessaryLetter
                          // returns true. A null or false result leaves the count unchanged.
                          if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Hanjie)
                          {
                              var helpResult = crosswordView?.RemoveUnnecessaryLetter();

                              if (helpResult == true)
                                  ViewModel.AuthService.AddHelpCount(-1);
                          
                          return ;
                          }



                        // The remaining puzzle types need both a grid and a selected word.
                        if (crosswordView == null || selectedWord == null)
                            return;

                        if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Science)
                        {
                            OpenLetterPictograma();
                            return ;
                        }

                        // The target position defaults to the selected cell. In Duel mode it
                        // becomes the Postion of the first active item in ViewModel.SelectedWord,
                        // when there is one.
                        int position = crosswordView.SelectedCell;
                        if (ViewModel != null && ViewModel.CrosswordModel != null
                                              && ViewModel.CrosswordModel.OnlineType == OnlineType.Duel 
                                              && ViewModel.SelectedWord != null)
                        {
                            var firstCell = ViewModel.SelectedWord.FirstOrDefault(a => a.IsActive);
                            if (firstCell != null)
                                position = firstCell.Postion;
                        }

                        ViewModel.UnselectActiveItemInList(true);
                        // The position is passed with the status update so the view model knows
                        // which single letter was opened.
                        ViewModel.UpdateQuestionStatus(new Core.ViewModels.Crossword.Word
                        {
                            StartColumn = selectedWord.StartColumn,
                            StartRow = selectedWord.StartRow,
                            Lenght = selectedWord.Length,
                            WordPosition = (WordPosition)selectedWord.Direction,
                            Cells = GetTempCells(selectedWord)
                        }, position);

                        // The letter returned by SolveChar is written into the matching view-model
                        // item and flagged Solved, which keeps the list and the grid in step.
                        if (ViewModel.SelectedWord != null && ViewModel.SelectedWord.Count >= position)
                        {
                            SolveWord(selectedWord, false, position);

                            ViewModel.SelectedWord[position].Value = crosswordView.SolveChar(selectedWord, position, true);
                            ViewModel.SelectedWord[position].Solved = true;
                        }

                        // Outside Duel, SolveCell advances the cursor or completes the word. In
                        // Duel the view model picks the first free position starting from the
                        // opened one.
                        if (ViewModel != null && ViewModel.CrosswordModel != null 
                                               && ViewModel.CrosswordModel.OnlineType != OnlineType.Duel)
                        {
                            SolveCell();
                        }
                        else if (ViewModel != null && ViewModel.CrosswordModel != null
                                && ViewModel.CrosswordModel.OnlineType == OnlineType.Duel)
                        {
                            ViewModel.SelectFirstFreePosition(position);
                        }
                        break;

                    case SolveCrosswordType.SolveOneWordInCrossword:
                        // Proceeds only when FixWrongCharAtWord returns true. Duel routes the
                        // solve and the confirmation through the view model. Otherwise the word is
                        // solved locally and the selection moves on.
                        if (crosswordView.FixWrongCharAtWord(crosswordView.SelectedWord))
                        {
                            if (ViewModel.CrosswordModel.OnlineType == OnlineType.Duel)
                            {
                                ViewModel.SolveWordGentalmanDuel();
                                ViewModel.ConfirmWord.Execute();
                            }
                            else
                            {
                                SolveWord(crosswordView.SelectedWord, true);
                                crosswordView?.SelectNextWord();
                            }
                        }


                        break;

                    case SolveCrosswordType.SolveCrossword:
                        // Solves the whole grid in the view and then sets the view model's
                        // CrosswordSolved flag.
                        crosswordView?.SolveCrossword();
                        ViewModel.CrosswordSolved = true;
                        break;

                    case SolveCrosswordType.OpenFirstLetterOfAllWords:
                        // For these types each opened cell becomes a FillwordLineCell with a null
                        // LineType. Then 10 is subtracted from the help count, with Subscribe
                        // starting the observable, the hints count is reset and the cells are
                        // saved. A null or empty list charges nothing.
                        if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Numbrix || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Kloatposer ||
                            ViewModel.CrosswordModel.PuzzleType == PuzzleType.Bustrophedon_arrow)
                        {
                            var list = crosswordView.OpenFirstLetterOfAllWordsFillwords();

                            if (list != null && list.Any())
                            {
                                var d = new List<FillwordLineCell>();
                                foreach (var b in list)
                                {
                                         d.Add(new FillwordLineCell()
                                        {
                                            Row = b.CourtRow, Column = b.CourtColumn,
                                            LineType = null
                                        });
                                }

                                ViewModel.AuthService.SubtractHelpCount(10).Subscribe();
                                ViewModel.ResetHintsCount();
                                ViewModel.SaveDelightedAnswers(d);
                            }

                             
                            return ;
                        }

                       // Hanjie only calls FindErrorVisibility and stops.
                       if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Hanjie)
                       {
                           crosswordView?.FindErrorVisibility();
                           return ;
                       }

                        // The remaining types need a current question. The grid-style types listed
                        // below run FindError over the grid; the others select the question's word
                        // unless it is already Completed.
                        if (ViewModel.CurrentQuestion != null)
                        {
                            if (ViewModel.CurrentQuestion == null)
                                return;

                            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Standart || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Fillowrds_Words || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Unclepuzzle
                                || ViewModel.CrosswordModel.PuzzleType == PuzzleType.TripleWordsHorizontal)
                            {
                                crosswordView?.FindError();
                            }
                            else
                            {
                                var questionWord = crosswordView?.GetWord((int) ViewModel.CurrentQuestion.WordPosition, ViewModel.CurrentQuestion.Number);
                                if (questionWord != null && !questionWord.Completed)
                                {
                                    crosswordView?.SelectWord(questionWord);
                                }
                            }
                        }

                        break;




                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// Asks the grid for the error in the given word. The error's MainCell and PrevCell are
        /// each turned into a FillwordLineCell carrying their line types. The first list always
        /// holds one element, and the second list is null when there is no PrevCell.
        /// </summary>
        private void HighliteFillwordWord(Word word)
        {
            var result = crosswordView.FindFillwordError(word);

            if (result != null)
            {
                FillwordLineCell cell = null;
                if (result.MainCell != null)
                {
                    var lineTypes = GetLineTypes(result?.MainCell);

                    cell = new FillwordLineCell()
                    {
                        Row = result.MainCell.CourtRow, Column = result.MainCell.CourtColumn,
                        LineType = lineTypes
                    };
                }

                FillwordLineCell cellSecond = null;
                if (result.PrevCell != null)
                {
                    var lineTypes = GetLineTypes(result?.PrevCell);

                    cellSecond = new FillwordLineCell()
                    {
                        Row = result.PrevCell.CourtRow, Column = result.PrevCell.CourtColumn,
                        LineType = lineTypes
                    };
                }

                ViewModel.SaveDelightedAnswers(new List<FillwordLineCell>() {cell},
                    (cellSecond != null) ? new List<FillwordLineCell>() {cellSecond} : null);
            }
        }

        /// <summary>
        /// Returns null unless the cell has a LineModel with a non-empty Types. In that case it
        /// maps each TypesInt entry to LineType by an int cast, so TypesInt {0, 2} gives
        /// [(LineType)0, (LineType)2].
        /// </summary>
        private List<LineType> GetLineTypes(Cell result)
        {
            List<LineType> lineTypes = null;
            if (result != null && result.LineModel != null &&
               result?.LineModel?.Types != null && result.LineModel.Types.Any())
            {
                lineTypes = new List<LineType>();
                foreach (var b in result?.LineModel?.TypesInt)
                {
                    lineTypes.Add((LineType)(int)b);
                }
            }   
            
            return lineTypes;
        }

        /// <summary>
        /// Returns null for a missing or empty answer. Otherwise it returns one TempCell per answer
        /// cell, in answer order, holding CourtRow and CourtColumn; a 3-letter word gives 3
        /// TempCells.
        /// </summary>
        private List<TempCell> GetTempCells(Word word)
        {
            List<TempCell> cells = null;
            if (word == null || word.GetAnswer() == null || word.GetAnswer().Length ==0)
                return null;
            
            cells =new List<TempCell>();

            foreach (var cell in word.GetAnswer())
            {
                cells.Add(new TempCell()
                {
                    Row = cell.CourtRow,
                    Column = cell.CourtColumn
                });
            }

            return cells;
        }

        /// <summary>
        /// Posted to the view's message queue, so it runs after the current UI work. The grid state
        /// is read again inside the callback rather than captured.
        /// </summary>
        private void SolveCell(int currentPosition = -1)
        {
            crosswordView?.Post(() =>
            {
                if (crosswordView == null)
                    return;

              var  selected = crosswordView?.SelectedWord;

                if (selected == null)
                    return;
                
                // Searches for a free cell starting at the selected cell, passing the inverse of
                // SkipSolvedLetterInCrossword. A result of -1 means no free cell is left and the
                // word is finished.
                int solvedCellIndex =
                    selected.GetFirstFreeCell(crosswordView.SelectedCell, !ViewModel.SkipSolvedLetterInCrossword);
                
                if (solvedCellIndex != -1)
                {
                    // activeWord is cleared before the cursor moves to the found cell within the
                    // same word.
                    activeWord = null;

                    crosswordView?.SetCellPosition(crosswordView.SelectedWord, solvedCellIndex);
                }
                else
                {
                    // With the word full and not in Duel, the side menus are notified: Sanwo uses
                    // the selected word's number and direction, other types use the current
                    // question's. The word is then solved and the selection moves on. Duel hands
                    // the completion to the view model.
                    if (ViewModel.CrosswordModel.OnlineType != OnlineType.Duel)
                    {
                        if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Sanwo && selected != null)
                        {
                            ViewModel.NotificationLeftAndRightMenuCompletedWord(selected.Number, (WordPosition)selected.Direction);
                        }
                        else
                        {
                            if (ViewModel.CurrentQuestion != null)
                                ViewModel.NotificationLeftAndRightMenuCompletedWord(ViewModel.CurrentQuestion.Number, ViewModel.CurrentQuestion.WordPosition);
                        }

                        if (crosswordView != null && crosswordView.SelectedWord != null)
                        {
                            SolveWord(crosswordView.SelectedWord, true);
                        }

                        if (ViewModel.VerticalOrientationNextPrevbuttons && ViewModel.CurrentQuestion !=null)
                        {
                            if (ViewModel.CurrentQuestion.Text.ToLower().Equals(selected.Hint.ToLower()))
                                ViewModel.SelectNextGermanWord();
                        }

                        // Vertical mode clears the current word. Otherwise the zoom is hidden
                        // before the next word is selected.
                        if (ViewModel.VerticalOrientationNextPrevbuttons)
                        {
                            clearCurrentWord();
                        }
                        else
                        {
                            ForceHideCellZoom(false, false);
                            SelectNextWordIfItPossible();
                        }
                    }
                    else
                    {
                        ViewModel.SolveWordGentalmanDuel();
                        ViewModel.ConfirmWord.Execute();
                    }
                }
            });
        }





        /// <summary>
        /// Each press event from the custom keyboard leads to a DisableDrawler(true) call and
        /// nothing else.
        /// </summary>
        protected override void KeyboardView_Press(object sender, KeyboardView.PressEventArgs e)
        {
            DisableDrawler(true);
        }

        /// <summary>
        /// Unlocks the drawer so it can be swiped open. The cast requires the fragment to be hosted
        /// by MainDashboardActivity; any other host throws InvalidCastException.
        /// </summary>
        void DisableDrawableLockMode()
        {
            ((MainDashboardActivity)Activity).DrawerLayout.SetDrawerLockMode(AndroidX.DrawerLayout.Widget.DrawerLayout.LockModeUnlocked);
        }

        /// <summary>
        /// Locks the drawer in its closed state, using the same cast to MainDashboardActivity.
        /// </summary>
        void EnableDrawableLockMode()
        {
            ((MainDashboardActivity)Activity).DrawerLayout.SetDrawerLockMode(AndroidX.DrawerLayout.Widget.DrawerLayout.LockModeLockedClosed);
        }
    }
}
