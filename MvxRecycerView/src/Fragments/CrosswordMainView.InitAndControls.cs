/*
 * Sets up the crossword screen's runtime behaviour: it sizes the bottom buttons, wires view-model
 * events and button clicks, configures the crossword view for each puzzle type, and routes
 * navigation, zoom and keyboard input. Most handlers first check view-model state (duel start,
 * duel result, opponent active, solved) and do nothing while any of these is set. Input goes to
 * the crossword view in normal games. In duels it goes to the view model, and duels also skip
 * cursor moves from the view model. InitCrossword reads the puzzle, hands it to the view and then
 * calls InitCrosswordEvents, which needs the view-model model to be loaded.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.InputMethodServices;
using Android.Views;
using AndroidX.Core.Content.Resources;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Java.Lang;
using Microsoft.AppCenter.Crashes;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using MvxRecycerView.Views;
using Org.Quanelio.Ararat.View;
using static Android.Views.View;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : BasePuzzleCrosswordView<CrosswordMainViewModel>, Org.Quanelio.Ararat.View.CrosswordView.IOnLongPressListener,
        Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener, Org.Quanelio.Ararat.View.CrosswordView.IOnSelectionChangeListener, IDialogInterfaceOnClickListener, IOnTouchListener, IKeybordCircleResult
    {
        private void SetButtonsMaxHeight()
        {
            try
            {
                // Buttons are sized from one eighth of the display width; width and divideHeight
                // are both ints, so the division truncates before the float factor applies.
                var divideHeight = 8;
                
                // The Display wrapper is disposed when the block ends; the posted callback only
                // reads captured floats, not the display.
                using (var display = Activity?.WindowManager?.DefaultDisplay)
                {
                    if(display == null || !IsAdded)
                        return;

                    var width = display.Width;
                    var height = display.Height;
                    var maxDimmension = 0f;

                    if (Activity.Resources.Configuration.Orientation == Orientation.Portrait)
                    {
                        // Portrait example: width 1080 gives 1080 / 8 = 135, times 0.95 = 128.25.
                        maxDimmension = width / divideHeight * 0.95f;
                    }
                    else
                    {
                        // Landscape halves the slot again: width 1920 gives 1920 / 8 = 240, / 2 =
                        // 120, times 0.90 = 108.
                        maxDimmension = width / divideHeight / 2 * 0.90f;
                    }

                    // The check runs 300 ms later so nextWord has been laid out; before layout its
                    // Height is 0 and the resize branch would not run.
                    nextWord?.PostDelayed(() =>
                    {
                        // The fragment may have been detached during the delay, so the state is
                        // checked again.
                        if(nextWord == null || !IsAdded)
                            return;
                        // Only nextWord's height decides whether every button is shrunk; all seven
                        // then get the same square size.
                        if (nextWord.Height >= maxDimmension)
                        {
                            // Each side becomes 85% of the limit, e.g. (int)(128.25 * 0.85) = 109
                            // in portrait or (int)(108 * 0.85) = 91 in landscape.
                            nextWord.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            nextWord.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            nextWord.RequestLayout();
                            
                            previousWord.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            previousWord.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            previousWord?.RequestLayout();
                            
                            zoomIn.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            zoomIn.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            zoomIn?.RequestLayout();
                            
                            zoomOut.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            zoomOut.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            zoomOut?.RequestLayout();
                            
                            exit.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            exit.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            exit?.RequestLayout();
                            
                            setting.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            setting.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            setting?.RequestLayout();
                            
                            hint.LayoutParameters.Height = (int) (maxDimmension * 0.85);
                            hint.LayoutParameters.Width = (int) (maxDimmension * 0.85);
                            hint?.RequestLayout();
                        }
                    }, 300);
                }
              
            }
            catch (System.Exception e)
            {
                // Any failure is reported to App Center and swallowed, so a sizing error never
                // stops the screen from loading.
                Crashes.TrackError(e);
            }
        }
        
        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once still leaves
        /// exactly one subscription per event. Nothing happens when ViewModel is null.
        /// </summary>
        private void InitEventsVM()
        {
            if (ViewModel != null)
            {
                ViewModel.ChangeActiveItemInWord -= ChangePositionOnCrosswordUI;
                ViewModel.SelectWordOnView -= SelectWord;
                ViewModel.SolveCrossword -= SolveCrossword;
                ViewModel.DuelWordIsCorrect -= WordIsCorrect;
                ViewModel.SetDuelWord -= SetWordQuickDuel;
                ViewModel.OpenDrawlerRight -= OnOpenDrawler;
                ViewModel.SetRandowWord -= setWordRandom;
                ViewModel.WordIsNotConfirmed -= WordIsNotConfirmed;
                ViewModel.DisableDrawlerMenu -= OnDisableDrawlerMenu;

                ViewModel.CloseDrawlers -= OnCloseDrawlers;
                ViewModel.SelectNextWord -= OnSelectNextWord;
                ViewModel.ChangeActiveItemInWord += ChangePositionOnCrosswordUI;
                ViewModel.SelectWordOnView += SelectWord;
                ViewModel.SolveCrossword += SolveCrossword;
                ViewModel.DuelWordIsCorrect += WordIsCorrect;
                ViewModel.SetDuelWord += SetWordQuickDuel;
                ViewModel.OpenDrawlerRight += OnOpenDrawler;

                ViewModel.CloseDrawlers += OnCloseDrawlers;
                ViewModel.SetRandowWord += setWordRandom;
                ViewModel.WordIsNotConfirmed += WordIsNotConfirmed;
                ViewModel.DisableDrawlerMenu += OnDisableDrawlerMenu;
                ViewModel.SelectNextWord += OnSelectNextWord;

                // This subscription is also removed before it is added.
                ViewModel.SolveLetter -= SolveLetterByPosition;
                ViewModel.SolveLetter += SolveLetterByPosition;
            }
        }

        /// <summary>
        /// The puzzle is stored in the field even when the view is missing, because SelectWord and
        /// other handlers read this.crossword.
        /// </summary>
        private void InitCrossword()
        {
            var crossword = ReadPuzzle();
            this.crossword = crossword;
            if (crosswordView == null)
                return;

            crosswordView.Crossword = crossword;
            InitCrosswordEvents();
            
            // KryptoWords and Letterwise puzzles start with no automatic word selection.
            if(ViewModel.CrosswordModel.PuzzleType == PuzzleType.KryptoWords || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Letterwise)
                return;
            
            // In competitions the first word is picked by simulating a next-word tap 1200 ms
            // later. Otherwise the current selection is pushed through OnSelectionChanged so the
            // rest of the UI matches the view.
            if (ViewModel.CrosswordModel.OnlineType == OnlineType.Competition)
            {
                crosswordView?.PostDelayed(() =>
                {
                    NextWord_Click(null, null);
                }, 1200);
            }
            else
            {
                OnSelectionChanged(crosswordView, crosswordView.SelectedWord, crosswordView.SelectedCell);
            }
        }

        /// <summary>
        /// Registers this fragment as the view's long-press, state-change and selection-change
        /// listener, then applies font, default scale and highlight colours chosen by puzzle type.
        /// </summary>
        private void InitCrosswordEvents()
        {
            if (crosswordView == null)
                return;
            
            crosswordView.SetOnLongPressListener(this);
            crosswordView.SetOnStateChangeListener(this);
            crosswordView.SetOnSelectionChangeListener(this);
            crosswordView.UndoMode = 2;
            crosswordView.MarkerDisplayMode = 2;
            crosswordView.InputMode = 0;
            
            var typeface = ResourcesCompat.GetFont(Activity, Resource.Font.heebo_regular);
            crosswordView.AnswerTypeface = typeface;
            
            // Default scale is 0.70 for UC_Code, 0.95 for the three German types and 0.9 for all
            // others.
            var scaleByDefault = ViewModel.CrosswordModel.PuzzleType == PuzzleType.UC_Code ? 0.70f : 0.9f;

            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.GermanWordwhuzzle ||
                ViewModel.CrosswordModel.PuzzleType == PuzzleType.GermanSentences ||
                ViewModel.CrosswordModel.PuzzleType == PuzzleType.GermanSymbols)
            {
                scaleByDefault = 0.95f;
            }
            
            crosswordView.SetScaleDefault(scaleByDefault);

            // Applies the current skip-solved-letter setting to the freshly configured view.
            OnSkipSolvedLetterChanged();

            if(ViewModel != null && ViewModel.CrosswordModel != null && ViewModel.CrosswordModel.PuzzleType == PuzzleType.CircleCrossword)
            {
                crosswordView.SetSelectedWordFillColor((int)Resources.GetColor(Resource.Color.circle_cross_trans));
            }
            // Later blocks can override earlier ones; Triovision2 and Pixelior end with both the
            // selected-word colour and its fill set to white.
            if(ViewModel.CrosswordModel.PuzzleType == PuzzleType.Pixeliousness ||
               ViewModel.CrosswordModel.PuzzleType == PuzzleType.Triovision
               || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Triovision2
               || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Pixelior)
            {
                crosswordView.SetSelectedWordColor((int)Color.White);
            }
            
            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Triovision2
                || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Pixelior)
            {
                crosswordView.SetSelectedWordFillColor((int)Color.White);
            }
            
            // Letterwise uses one colour for both the selected word and its fill.
            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Letterwise)
            {
                var converted = Color.ParseColor("#b5dbcc");
                crosswordView.SetSelectedWordColor((int)converted);
                crosswordView.SetSelectedWordFillColor((int)converted);
            }
        }
        
        private void OnDisableDrawlerMenu(bool status)
        {
            DisableDrawler(status);
        }

        /// <summary>
        /// Assumes the host activity is MainDashboardActivity; any other host makes this cast
        /// throw.
        /// </summary>
        private void OnCloseDrawlers()
        {
            ((MainDashboardActivity) Activity).CheckIfDrawlerIsOpenAndCloseIt();
        }

        /// <summary>
        /// Raised by the view model; goes through the same guards as a tap on the next button.
        /// </summary>
        private void OnSelectNextWord()
        {
            NextWord_Click(null, null);
        }

        /// <summary>
        /// Removing each handler before adding it keeps one handler per button across repeated
        /// calls; buttons that are null are skipped.
        /// </summary>
        private void InitBottomSettingMenu()
        {
            if (nextWord != null)
            {
                nextWord.Click -= NextWord_Click;
                nextWord.Click += NextWord_Click;
            }

            if (previousWord != null)
            {
                previousWord.Click -= PreviousWord_Click;
                previousWord.Click += PreviousWord_Click;
            }

            if (zoomIn != null)
            {
                zoomIn.Click -= ZoomIn_Click;
                zoomIn.Click += ZoomIn_Click;
            }

            if (zoomOut != null)
            {
                zoomOut.Click -= ZoomOut_Click;
                zoomOut.Click += ZoomOut_Click;
            }
        }

        /// <summary>
        /// Zooms out by a fixed step of 0.5. It is ignored while the CodeWords centre image is
        /// shown or while a duel start, duel result, active opponent or solved state is set.
        /// </summary>
        private void ZoomOut_Click(object sender, System.EventArgs e)
        {
            if(ViewModel.CrosswordModel.PuzzleType == PuzzleType.CodeWords && ivZoomableCenterImage != null && ivZoomableCenterImage.Visibility == ViewStates.Visible)
                return;
            
            if (ViewModel.ShowDuelStart != DuelStartProgress.None
                || ViewModel.DuelResult != DuelResult.None
                || ViewModel.OpponentActive
                || ViewModel.CrosswordSolved)
                return;

            crosswordView?.ZoomCrossword(-0.5f);
        }

        /// <summary>
        /// Zooms in by 0.5, with the same guards as ZoomOut_Click.
        /// </summary>
        private void ZoomIn_Click(object sender, System.EventArgs e)
        {
            if(ViewModel.CrosswordModel.PuzzleType == PuzzleType.CodeWords && ivZoomableCenterImage != null && ivZoomableCenterImage.Visibility == ViewStates.Visible)
                return;
            
            if (ViewModel.ShowDuelStart != DuelStartProgress.None
                || ViewModel.DuelResult != DuelResult.None
                || ViewModel.OpponentActive
                || ViewModel.CrosswordSolved)
                return;

            crosswordView?.ZoomCrossword(0.5f);
        }

        /// <summary>
        /// Also called with null arguments from InitCrossword and OnSelectNextWord; sender and e
        /// are never read.
        /// </summary>
        private void NextWord_Click(object sender, System.EventArgs e)
        {
            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.CodeWords && ivZoomableCenterImage != null && ivZoomableCenterImage.Visibility == ViewStates.Visible ||
                (ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordsInChunks ||
                ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordsInChunks2 ||
                ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordsInChunks3))
                return;
            // The cell zoom is hidden before the state checks, so it closes even when the move
            // below is then refused.
            ForceHideCellZoom(true, false);
            if (ViewModel.CrosswordSolved || ViewModel.ShowDuelStart != DuelStartProgress.None
                                          || ViewModel.DuelResult != DuelResult.None ||
                                          ViewModel.OpponentActive
                                          || ViewModel.BlinkingInProgress
                                          || ViewModel.CrosswordSolved)
                return;
            // With VerticalOrientationNextPrevbuttons set, the move goes to the view model's
            // German word selection instead of the crossword view.
            if (ViewModel.VerticalOrientationNextPrevbuttons)
            {
                ViewModel?.SelectPreviousGermanWord();
            }
            else
            {
                crosswordView?.SelectNextWord();
            }
        }
        
        /// <summary>
        /// Uses the same guards and the same view-model branch as NextWord_Click, except that the
        /// WordsInChunks types are not excluded here.
        /// </summary>
        private void PreviousWord_Click(object sender, System.EventArgs e)
        {
            if(ViewModel.CrosswordModel.PuzzleType == PuzzleType.CodeWords && ivZoomableCenterImage != null && ivZoomableCenterImage.Visibility == ViewStates.Visible)
                return;
            ForceHideCellZoom(true, false);
            if (ViewModel.CrosswordSolved || ViewModel.ShowDuelStart != DuelStartProgress.None
                                          || ViewModel.DuelResult != DuelResult.None ||
                                          ViewModel.OpponentActive || ViewModel.BlinkingInProgress
                                          || ViewModel.CrosswordSolved)
                return;
            if (ViewModel.VerticalOrientationNextPrevbuttons)
            {
                ViewModel?.SelectNextGermanWord();
            }
            else
            {
                crosswordView?.SelectPreviousWord();
            }
        }
        
        /// <summary>
        /// Plays a success sound when status is true and the wrong-answer sound otherwise.
        /// </summary>
        private void OnGentalManWordSolvedCorrect(bool status)
        {
            if (status)
            {
                MediaService.WordIsSolved();
            }
            else
            {
                MediaService.WrongAnswer();
            }
        }

        /// <summary>
        /// The word is matched by Number against the list for the other direction. The lookup runs
        /// on a worker thread and the cell move is posted back to the UI thread. If no entry has
        /// that number, First throws inside the task, which is not awaited, and the view is not
        /// changed.
        /// </summary>
        private void SelectWord(Word word)
        {
            if (crossword == null)
                return;

            Task.Run(() =>
            {
                if (word.WordPosition == WordPosition.Vertical)
                {
                    var findItem = crossword.WordsAcross.First(a => a.Number == word.Number);
                    Activity?.RunOnUiThread(() => crosswordView?.SetCellDefaultPosition(findItem));
                    return;
                }

                var findItemAcross = crossword.WordsDown.First(a => a.Number == word.Number);
                Activity?.RunOnUiThread(() => crosswordView?.SetCellDefaultPosition(findItemAcross));
            });
       
                
        }

        /// <summary>
        /// While an opponent is active, keys are dropped without the click sound.
        /// </summary>
        protected override void KeyboardView_Key(object sender, KeyboardView.KeyEventArgs e)
        {
            if (ViewModel.ShowDuelStart != DuelStartProgress.None
                || ViewModel.DuelResult != DuelResult.None
                || crosswordView?.SelectedWord == null
                || ViewModel.AnimationInProgress)
                return;

            if (!ViewModel.OpponentActive)
            {
                MediaService?.ClickSound();
                
                if (ViewModel.CrosswordModel.OnlineType != OnlineType.Duel)
                {
                    // Normal games get a synthetic key-up event that uses the current time as both
                    // the down and the event time and is marked as a soft-keyboard key. The event
                    // is kept in the ev field and passed to the view's own key handling.
                    var eventTime = (long) JavaSystem.CurrentTimeMillis();
                    ev = new KeyEvent(
                        eventTime,
                        eventTime,
                        KeyEventActions.Up, e.PrimaryCode,
                        0,
                        0,
                        0,
                        0,
                        KeyEventFlags.SoftKeyboard | KeyEventFlags.KeepTouchMode
                    );
                
                    crosswordView?.OnKey(crosswordView, e.PrimaryCode, ev);
                }
                else
                {
                    // PrimaryCode is a Keycode, so ToString gives the enum name; "Del" matches
                    // Keycode.Del.
                    var chChar = e.PrimaryCode.ToString();
                    if (chChar != "Del")
                    {
                        // The dictionary indexer throws if a key name has no mapping.
                        var convertedToEng = ConvertMapFromEnglish[chChar];
                        ViewModel.AddCharacterToWord(convertedToEng);
                    }
                    else
                    {
                        ViewModel.RemoveLastCahrackterOnWord();
                    }
                }
                
            }
        }

        /// <summary>
        /// Moves the cursor within activeWord to the given index; in duels the view model manages
        /// the word itself, so the move is skipped.
        /// </summary>
        private void ChangePositionOnCrosswordUI(int position)
        {
            if (ViewModel.CrosswordModel.OnlineType != OnlineType.Duel)
                crosswordView?.SetCellPosition(activeWord, position);
        }
    }
}
