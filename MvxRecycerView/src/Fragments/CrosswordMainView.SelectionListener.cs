/*
 * Handles callbacks from the crossword view and passes the results to the view model.
 * OnSelectionChanged reads the selected word's cells and sends them to the view model through
 * SetWord, then rebuilds CurrentQuestion. OnFillwordSelected checks a fillword selection according
 * to the puzzle type, and an accepted word is saved through SolveWordFillword and then marked
 * solved. The handlers share activeWord, lastPosition and typedSmth, so selections and typing must
 * go through these methods in the order the view raises them. The remaining members create and
 * drag the zoomable centre image and the zoomed cell, and handle the drawer, back press and page
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.View;
using Core.API.Implementations;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using CoreStandart2.Models;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using MvxRecycerView.Views;
using Org.Quanelio.Ararat.View;
using static Java.Util.Calendar;
using static Org.Quanelio.Ararat.View.CrosswordView;
using Word = Org.Quanelio.Ararat.Core.Crossword.Word;
using QuestionWord = Core.ViewModels.Crossword.Word;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : BasePuzzleCrosswordView<CrosswordMainViewModel>, IOnLongPressListener, IOnStateChangeListener, IOnSelectionChangeListener, IDialogInterfaceOnClickListener, View.IOnTouchListener, IKeybordCircleResult
    {
        /// <summary>
        /// Synchronized takes a lock on the instance for the whole call, so overlapping selection
        /// callbacks run one after another and cannot interleave their updates to activeWord,
        /// lastPosition and typedSmth.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void OnSelectionChanged(CrosswordView view, Word word, int position)
        {
            // Any exception in the body is caught and dropped, so a failure part-way leaves the
            // view model partly updated and no error is shown.
            try
            {

                // Stays false unless the answer check below runs, and it is read only by the
                // auto-advance step.
                bool correct = false;
                // Abrakadabra pushes the word to the view model and sets activeWord before the
                // blinking and fillword exits below, so it gets SetWord even when the method
                // returns early.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Abrakadabra)
                {
                    activeWord = word;
                    var args = crosswordView?.GetWordValues(word.StartRow, word.StartColumn, word.Direction, word.Length);
                    ViewModel.SetWord(word.Length, position, args, word.Number, word.GetsolvedCell(), word.Direction == 0 ? WordPosition.Horizontal : WordPosition.Vertical, word.GetAnswers());
                }

                if (ViewModel.BlinkingInProgress || ViewModel.CrosswordModel.IsFillword)
                {
                    return;
                }
              

                // A null word or the opponent's turn only resets the manual-stop flag; the
                // selection state is left untouched.
                if (word == null || ViewModel.OpponentActive)
                {
                    ViewModel.ChooseQuestionTimerStopedManualed = false;
                    return;
                }


                // In a gentleman duel, picking a word counts as stopping the question-choice timer
                // by hand and cancels it.
                if (ViewModel.CrosswordModel.OnlineType == OnlineType.GentlemanDuel
                    )
                {
                    ViewModel.ChooseQuestionTimerStopedManualed = true;
                    ViewModel.ChooseQuestionTimer?.Cancel();
                }

                ViewModel.AnimationInProgress = false;
                if (!crosswordView.IsSolved)
                {
                    ViewModel.WordIsSelected = true;
                }


                // This is the first pick in a duel, because activeWord is still null: taps are
                // locked and the duel timer starts. Execution then continues, so activeWord is
                // assigned further down.
                if (ViewModel.CrosswordModel.OnlineType == OnlineType.GentlemanDuel && activeWord == null)
                {
                    if (crosswordView != null)
                    {
                        crosswordView.LockTap = true;
                    }
                    ViewModel.StartDuelGentalmanTimerOnWordConfirmed(ViewModel.StartTimerOnSolveWord);
                }

                // Later picks in a duel stop here, so the first chosen word stays active until
                // activeWord is cleared again, for example by WordIsNotConfirmed.
                if (activeWord != null && ViewModel.CrosswordModel.OnlineType == OnlineType.GentlemanDuel)
                {
                    return;
                }



                // Input typed into the previous word is saved when the user leaves it. Leaving
                // means a different direction or number. For Burger and Oscar it also means a
                // changed cell position: moving from position 2 to 4 of the same word saves there,
                // but not in AbrakadabraCrossword.
                if (activeWord != null && word != null && typedSmth)
                {
                    if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.BurgerCrossword ||
                        ViewModel.CrosswordModel.PuzzleType == PuzzleType.OscarCrossword ||
                        ViewModel.CrosswordModel.PuzzleType == PuzzleType.AbrakadabraCrossword)
                    {
                        if (activeWord.Direction != word.Direction || activeWord.Number != word.Number ||
                            (lastPosition != position && ViewModel.CrosswordModel.PuzzleType != PuzzleType.AbrakadabraCrossword))
                        {
                            // The flag is cleared first, so the same typing is not saved again on
                            // the next selection.
                            typedSmth = false;
                            // These are the old word's letters; they must be read before
                            // activeWord is overwritten below.
                            var newValue = crosswordView?.GetValuesFromWord(activeWord);
                            ViewModel.SaveTemporaryInDB(newValue);
                        }
                    }
                }



                // Stored so that the next call can tell whether the cursor moved inside the same
                // word.
                lastPosition = position;
                activeWord = word;
                // The cells are read starting at the word's first cell along its direction and
                // length; direction 0 is treated as horizontal.
                var values = crosswordView?.GetWordValues(word.StartRow, word.StartColumn, word.Direction, word.Length);
                ViewModel.SetWord(word.Length, position, values, word.Number, word.GetsolvedCell(), word.Direction == 0 ? WordPosition.Horizontal : WordPosition.Vertical, word.GetAnswers());
                // The answer is checked only for unfinished words, outside duels, and only for
                // puzzle types not in this list.
                if (!word.Completed && ViewModel.CrosswordModel.OnlineType != OnlineType.GentlemanDuel &&
                    ViewModel.CrosswordModel.PuzzleType != PuzzleType.BurgerCrossword &&
                    ViewModel.CrosswordModel.PuzzleType != PuzzleType.VictorinaCrossword &&
                    ViewModel.CrosswordModel.PuzzleType != PuzzleType.OscarCrossword &&
                    ViewModel.CrosswordModel.PuzzleType != PuzzleType.AbrakadabraCrossword &&
                    ViewModel.CrosswordModel.PuzzleType != PuzzleType.PhoneticCrossword)
                {
                    correct = CheckIfAnswerIsCorrect(word.GetAnswer(), values, word);
                    
                }
                // Auto-advance applies only with the vertical next/prev buttons. Here
                // CurrentQuestion still holds its earlier value, because it is rebuilt only in the
                // branch below, and its text must match the hint ignoring case.
                if (ViewModel.CurrentQuestion != null && ViewModel.VerticalOrientationNextPrevbuttons && correct && word.Hint.ToLower()
                        .Equals(ViewModel.CurrentQuestion.Text.ToLower()))
                {
                    ViewModel.SelectNextGermanWord();
                }


                // Without the vertical next/prev buttons, CurrentQuestion is rebuilt from the
                // selected word on every selection.
                if (ViewModel.VerticalOrientationNextPrevbuttons == false)
                {
                    // Only AbrakadabraCrossword carries the letters already in the view's selected
                    // word; every other type gets an empty value.
                    var wordValue = ViewModel.CrosswordModel.PuzzleType == PuzzleType.AbrakadabraCrossword
                        ? crosswordView.GetValuesFromWord(crosswordView.SelectedWord)
                        : "";
                    ViewModel.CurrentQuestion = new QuestionWord(word.Number, word.Hint, true, word.Direction == 0
                        ? WordPosition.Horizontal
                        : WordPosition.Vertical, wordValue)
                    {
                        Lenght = word.Length
                    };
                    // When the question text parses as an integer, e.g. "12", the question is
                    // built again with the same number, hint, direction and length and an empty
                    // value; AbrakadabraCrossword is excluded.
                    int val;
                    if (ViewModel != null && ViewModel.CurrentQuestion != null &&
                        !string.IsNullOrEmpty(ViewModel.CurrentQuestion.Text) &&
                        ViewModel.VerticalOrientationNextPrevbuttons == false &&
                        ViewModel.CrosswordModel.PuzzleType != PuzzleType.AbrakadabraCrossword &&
                        int.TryParse(ViewModel.CurrentQuestion.Text, out val))
                    {
                        ViewModel.CurrentQuestion = new QuestionWord(word.Number, word.Hint, true, word.Direction == 0
                            ? WordPosition.Horizontal
                            : WordPosition.Vertical, "")
                        {
                            Lenght = word.Length
                        };
                    }
                }
                // Copies whichever question is current after the branches above.
                ViewModel.LastOnlyQuestionDuelGentalman = ViewModel.CurrentQuestion;
            }
            catch (Exception e)
            {
           
            }
        }

        /// <summary>
        /// Passes the three arguments to the view model unchanged.
        /// </summary>
        public void ChangedCellVisibility(int p0, int p1, bool p2)
        {
            ViewModel.ChangeAbrakadabraVisibility(p0, p1, p2);
        }

        public void OnFillwordSelected(Word word, IList<Org.Quanelio.Ararat.View.Cell> cells, bool completed)
        {
            // A completed puzzle ignores all further fillword selections.
            if (ViewModel.CrosswordModel.isCompleted)
            {
                return;
            }

            // A completed word reported without cells falls back to its answer cells. This
            // overwrites Row and Column on the word's own answer cells with CourtRow and
            // CourtColumn.
            if ((cells == null && word != null && word.GetAnswer().Any()) && completed)
            {

                foreach (var item in word.GetAnswer())
                {
                    item.Row = item.CourtRow;
                    item.Column = item.CourtColumn;
                }

                cells = word.GetAnswer();
            }

            // An empty list ends here, but a null list goes on, which can happen when word is
            // null.
            if (cells != null && !cells.Any())
                return;


            // Holds the word the view recognises in the selected cells; for completed reports it
            // stays null and word is used instead.
            Word msg = null;
            if (!completed)
            {
                // Oscar, Burger and Victorina match by cells alone. Abrakadabra also matches
                // against the given word. Other types leave msg null, so only a completed report
                // can go on.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Oscar ||
                    ViewModel.CrosswordModel.PuzzleType == PuzzleType.Burger ||
                    ViewModel.CrosswordModel.PuzzleType == PuzzleType.Victorina)
                {
                    msg = crosswordView.CheckWordFillword(cells);
                }
                else if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Abrakadabra && word != null)
                {
                    msg = crosswordView.CheckWordFillword(cells, word);
                }
            }

            // Goes on only when a word was recognised, or when the view reports a completed, known
            // word.
            if (msg != null || (completed && word != null))
            {
                // Marks the word as accepted; only then are the selection and the question reset
                // below.
                bool flag = false;
                // Oscar saves the cells with no question link and accepts them whatever the
                // current question is. Because this is a separate if, a completed Oscar report
                // with a word also reaches the last branch of the chain below.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Oscar)
                {

                    SolveWordFillword(cells, null, false);
                    flag = true;
                    if (completed)
                    {
                        msg = word;
                    }
                }

                // Victorina accepts only if the current question text exists in ApiQuestions and
                // equals the recognised hint, or if the word was reported completed. Otherwise it
                // shows an error and keeps the selection.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Victorina)
                {
                    if (ViewModel.CurrentQuestion.Text != null)
                    {
                        var questionModel = ViewModel.CrosswordModel.ApiQuestions.FirstOrDefault(w => w.Question == ViewModel.CurrentQuestion.Text);
                        if (questionModel != null)
                        {
                            if (completed || msg?.Hint == questionModel.Question)
                            {
                                if (completed)
                                {
                                    msg = word;
                                }

                                SolveWordFillwordNotificationMenu(cells);
                                flag = true;
                            }
                            else
                            {
                                ViewModel.DialogService.ShowErrorText("Сначала выделите вопрос в списке", true, false);
                            }

                        }
                        else
                        {
                            ViewModel.DialogService.ShowErrorText("Сначала выделите вопрос в списке", true, false);
                        }
                    }
                    else
                    {
                        ViewModel.DialogService.ShowErrorText("Сначала выделите вопрос в списке", true, false);
                    }

                }
                else if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Burger)
                {
                    // A completed Burger word is solved on the view first, and then it is accepted
                    // without the question match.
                    if (completed)
                    {
                        crosswordView.SolveFillwordWord(word, true,true);
                    }
                    // A manual Burger selection must match the question currently chosen in the
                    // list.
                    if (ViewModel?.CurrentQuestion?.Text == msg?.Hint || completed)
                    {
                        SolveWordFillwordNotificationMenu(cells);
                        flag = true;
                    }
                    else
                    {
                        ViewModel.DialogService.ShowErrorText("Сначала выделите слово в списке", true, false);
                    }
                }
                else if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Abrakadabra)
                {
                    // Abrakadabra links the save to the question whose text equals the word's hint
                    // and always accepts it.
                    SolveWordFillword(cells,word);
                    msg = word;
                    flag = true;
                }
                else if (completed && word != null)
                {
                    SolveWordFillwordNotificationMenu(cells);
                    msg = word;
                    flag = true;
                }

                if (flag)
                {
                    // The question and selections are reset before SolveWord, so the solved word
                    // is not left selected afterwards.
                    ViewModel.CurrentQuestion = new QuestionWord();
                    ViewModel.ClearSelectedWord();
                    crosswordView.SelectionMakeNull();
                    crosswordView.SolveWord(msg);
                   
                    if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Abrakadabra)
                    {
                        // Uses activeWord, the word last set by OnSelectionChanged, as the
                        // starting point for picking the next word.
                        SelectNextWordIfItPossible(activeWord);
                    }
                }
                
            }
        }

      

        /// <summary>
        /// A question is looked up by the word's hint, and then by the current question's text when
        /// solveCurrentQuestion is set. Each match is marked FillwordCompleted, and when both
        /// lookups run, the second result is the one saved.
        /// </summary>
        void SolveWordFillword(IList<Org.Quanelio.Ararat.View.Cell> cells, Word word = null, bool solveCurrentQuestion = false)
        {
            if (cells != null && !cells.Any())
                return;


            QuestionModel currentApiWord = null;
            if (word != null)
            {
                currentApiWord = ViewModel.CrosswordModel.ApiQuestions.FirstOrDefault(w => w.Question == word.Hint);
                if (currentApiWord != null)
                {
                    currentApiWord.FillwordCompleted = true;
                }
            }

            if (solveCurrentQuestion)
            {
                currentApiWord = ViewModel.CrosswordModel.ApiQuestions.FirstOrDefault(w => w.Question == ViewModel.CurrentQuestion.Text);
                if (currentApiWord != null)
                {
                    currentApiWord.FillwordCompleted = true;
                }
            }


            // Row and Column are swapped on purpose: a cell at row 2, column 5 is saved as a
            // TempCell with Column 2 and Row 5.
            var tempCells = cells.Select(cell => new TempCell() { Column = cell.Row, Row = cell.Column }).ToList();
            ViewModel.SaveArrayAnswer(tempCells, currentApiWord);
        }

        void SolveWordFillwordNotificationMenu(IList<Org.Quanelio.Ararat.View.Cell> cells)
        {
            // The side menus are always told that the current question number is horizontal,
            // whatever the word's real direction, and then the cells are saved against that
            // question.
            ViewModel.NotificationLeftAndRightMenuCompletedWord(ViewModel.CurrentQuestion.Number, WordPosition.Horizontal);
            SolveWordFillword(cells, null, true);
            
        }

        /// <summary>
        /// The flag is held for three seconds. If calls overlap, an earlier call's delay ends and
        /// clears the flag while a later call is still waiting.
        /// </summary>
        async Task OnChangeOrientationProperties()
        {
            OnOrintationChangingInProgress = true;
            await Task.Delay(3000);
            OnOrintationChangingInProgress = false;

        }

        /// <summary>
        /// Back presses are blocked while the tutorial or the blinking animation runs.
        /// </summary>
        protected override bool DisableBackPressed => CrosswordMainViewModel.TutorialInProgress || ViewModel.BlinkingInProgress;


        /// <summary>
        /// The setting maps inversely. When solved letters are not skipped, typing skips occupied
        /// cells and navigation does not jump; when they are skipped, typing does not skip and
        /// navigation jumps to the first unoccupied cell.
        /// </summary>
        void OnSkipSolvedLetterChanged()
        {
            if (!ViewModel.SkipSolvedLetterInCrossword)
            {
                crosswordView?.SetSkipOccupiedOnType(true);
                crosswordView?.SetSelectFirstUnoccupiedOnNav(false);
            }
            else
            {
                crosswordView?.SetSkipOccupiedOnType(false);
                crosswordView?.SetSelectFirstUnoccupiedOnNav(true);
            }
        }

        /// <summary>
        /// The zoom is hidden first. The view then moves to the next word, and the null selection
        /// after it leaves nothing selected.
        /// </summary>
        void ClearCurrentWord()
        {
            ForceHideCellZoom(true, true);
            crosswordView?.SelectNextWord();
            crosswordView?.SelectWord((Word)null);

        }

        void OnTryOpenDrawler()
        {
            // Post defers the clearing to the view's message queue, so it runs after the current
            // UI work ends.
            this.crosswordView?.Post(() => { crosswordView?.ClearSelectedFillwords(); });
        }

        void OnWordChanged()
        {
            // This needs the circle keyboard and at least one selected letter. Each letter is
            // sorted by a fresh Guid, which shuffles the keyboard, and only the first character of
            // each Answer is used.
            if (this._circleKeyboard != null && this.ViewModel.SelectedWord != null && ViewModel.SelectedWord.Count > 0)
            {
                ViewModel.PictogramaQuestion = "";
                var circleInput =
                    ViewModel.SelectedWord.OrderBy(letter => Guid.NewGuid())
                        .Select(s => new KeyboardInputModel(s.Answer[0], s.Solved)).ToList();

                this._circleKeyboard.SetWord(circleInput);
                pictogramaWordChangedManually = true;
            }
        }

        /// <summary>
        /// If the drawer was open, closing it uses up this action and the page stays open.
        /// </summary>
        public void ClosePage()
        {
            if (((MainDashboardActivity)base.Activity).CheckIfDrawlerIsOpenAndCloseIt())
                return;

            var hasError = false;
            try
            {

                // hasError actually holds the connection state. When connected, the page exits
                // with saving; otherwise, or when this call throws a Java exception, the plain
                // ClosePage command runs.
                hasError = ViewModel.connectivityService.IsConnected;

            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }

            if (hasError)
            {
                ViewModel.OnGoExitAndSave();
                return;
            }

            if (!hasError)
            {
                ViewModel.ClosePage.Execute();
                return;
            }

        }

        /// <summary>
        /// Every dialog button only dismisses the dialog.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which)
        {
            dialog?.Dismiss();
        }

        void CreateZoomableImage()
        {
            // The old image's touch handler is removed before the view is dropped, so a detached
            // view does not keep calling the handler.
            if (ivZoomableCenterImage != null)
            {
                ivZoomableCenterImage.Touch -= IvZoomableCenterImage_Touch;
                rlImageCenterContainer?.RemoveView(ivZoomableCenterImage);
                ivZoomableCenterImage = null;
            }

            // The new image starts as Gone until it is shown elsewhere. If rlImageCenterContainer
            // is null, the image is created but never attached.
            ivZoomableCenterImage = new ImageView(base.Activity);
            ivZoomableCenterImage.Id = View.GenerateViewId();
            ivZoomableCenterImage.Visibility = ViewStates.Gone;
            ivZoomableCenterImage.Touch += IvZoomableCenterImage_Touch;
            ivZoomableCenterImage.SetScaleType(ImageView.ScaleType.FitXy);
            ivZoomableCenterImage.SetBackgroundColor(Color.White);
            rlImageCenterContainer?.AddView(ivZoomableCenterImage);
        }

        void OnAnimateEnded()
        {
            try
            {

                // Runs when the hide animation ends: board events and taps are re-enabled, and the
                // image is hidden on a later message-loop pass.
                crosswordView?.SetDisableAllEvent(false);
                crosswordView.LockTap = false;
   
                this.crosswordView?.Post(() => { ZoomableCenterImageVisible(false); });
            }
            catch (Exception e)
            {

            }
        }

        void HideZoomableCenterImage()
        {
            try
            {
                // Only a visible image is animated back to its place.
                if (ivZoomableCenterImage == null || ivZoomableCenterImage.Visibility != ViewStates.Visible)
                {
                    return;
                }

                // The old runnable is unsubscribed before it is replaced, so OnAnimateEnded does
                // not run twice for one animation.
                if (centerImageRunnable != null)
                {
                    centerImageRunnable.OnRun -= OnAnimateEnded;
                    centerImageRunnable = null;
                }
                centerImageRunnable = new CenterImageRunnable();
                centerImageRunnable.OnRun += OnAnimateEnded;
                // The image returns to the saved position at scale 1 over 400 ms, and the end
                // action calls OnAnimateEnded.
                ivZoomableCenterImage?.Animate()
                    .X(_prevCenterImageCurrentX)
                    .Y(_prevCenterImageCurrentY)
                    .ScaleX(1)
                    .ScaleY(1)
                    .SetDuration(400).WithEndAction(centerImageRunnable).Start();
            }
            catch (Exception e)
            {

            }
        }

        void IvZoomableCenterImage_Touch(object sender, View.TouchEventArgs touchEventArgs)
        {

            try
            {
                switch (touchEventArgs.Event.Action & MotionEventActions.Mask)
                {
                    // On touch down, the layout params are stored once and the press time is
                    // recorded. The offset between the view's position and the finger's raw screen
                    // position is also kept, so the drag keeps that offset.
                    case MotionEventActions.Down:

                        if (this._centerImageParam == null)
                        {
                            this._centerImageParam = (RelativeLayout.LayoutParams)this.ivZoomableCenterImage.LayoutParameters;
                        }

                        // Instance is the static calendar accessor, which gives a calendar set to
                        // the current time on every read.
                        this._startClickTime = Instance.TimeInMillis;
                        this._centerImageX = this.ivZoomableCenterImage.GetX() - touchEventArgs.Event.RawX;
                        this._centerImageY = this.ivZoomableCenterImage.GetY() - touchEventArgs.Event.RawY;

                        break;

                    case MotionEventActions.Up:

                        // A release within 200 ms of the press counts as a tap and hides the image
                        // instead of dragging it.
                        if (Instance.TimeInMillis - this._startClickTime < 200)
                        {
                            this.HideZoomableCenterImage();
                        }
                        break;
                    case MotionEventActions.Move:

                        // The new position is the finger's raw position plus the offset stored on
                        // touch down.
                        var targetXCenterImage = touchEventArgs.Event.RawX + this._centerImageX;
                        var targetYCenterImage = touchEventArgs.Event.RawY + this._centerImageY;

                        // The image may go up to 70% of its size past the top and left edges. With
                        // a height of 100, Y cannot go below -70.
                        var wordHeight = (this.ivZoomableCenterImage.Height * -0.7f);
                        if (targetYCenterImage < wordHeight)
                        {
                            targetYCenterImage = wordHeight;
                        }
                        var wordWidthInStart = (this.ivZoomableCenterImage.Width *  - 0.7f);
                        if (targetXCenterImage < wordWidthInStart)
                        {
                            targetXCenterImage = wordWidthInStart;
                        }

                        // The lower bound is the container size minus the image size times
                        // pictogramBias. With container height 1000, image height 100 and bias
                        // 0.3, Y is capped at 970.
                        float newYPosition = this.rlImageCenterContainer.Height - this.ivZoomableCenterImage.Height * pictogramBias;
                        if (targetYCenterImage > newYPosition)
                        {
                            targetYCenterImage = newYPosition;
                        }
                        float newXPosition = this.rlImageCenterContainer.Width - this.ivZoomableCenterImage.Width * pictogramBias;
                        if (targetXCenterImage > newXPosition)
                        {
                            targetXCenterImage = newXPosition;
                        }

                        // A duration of 0 moves the image at once, so it follows the finger
                        // without lag.
                        this.ivZoomableCenterImage.Animate()
                            .X(targetXCenterImage)
                            .Y(targetYCenterImage)
                            .SetDuration(0)
                            .Start();
                        break;
                }
            }
            catch (Exception e)
            {

            }


        }



        void CreateZoomableCell()
        {
            // Any earlier zoom cell is removed from the container before it is replaced.
            if (tvZoomableCell != null)
            {
                container?.RemoveView(tvZoomableCell);
                tvZoomableCell = null;
            }

            tvZoomableCell = new TextView(base.Activity);
            // Parole, Whoami and Witcrossword get the outline background and tighter line spacing
            // (multiplier 0.9); all other types get the zoomed-word background.
            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Parole || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Whoami ||  ViewModel.CrosswordModel.PuzzleType == PuzzleType.Witcrossword)
            {



                tvZoomableCell.Background = ContextCompat.GetDrawable(base.Activity, Resource.Drawable.out_line_word_back);
                tvZoomableCell.SetLineSpacing(0, 0.9f);
            }
            else
            {
                tvZoomableCell.Background = ContextCompat.GetDrawable(base.Activity, Resource.Drawable.zoomed_word_back);
            }

            tvZoomableCell.Gravity = GravityFlags.Center;
            tvZoomableCell.Id = View.GenerateViewId();
            tvZoomableCell.Visibility = ViewStates.Gone;
            tvZoomableCell.SetTextColor(Color.Black);
            var font = AndroidX.Core.Content.Resources.ResourcesCompat.GetFont(base.Activity,
                Resource.Font.letters);
            // The letters font is applied only if the resource loads; otherwise the default
            // typeface stays.
            if (font != null)
            {
                tvZoomableCell.Typeface = font;
            }
            // A fresh ConstraintSet is made for each new zoom cell.
            zoomableConstraintSet = new ConstraintSet();
            container.AddView(tvZoomableCell);
        }



        void OnOpenDrawler(bool right)
        {
            // right opens the drawer on the End side; otherwise it opens on the Start side.
            if (right)
                ((MainDashboardActivity)base.Activity).OpenDrawler(GravityCompat.End);
            else
                ((MainDashboardActivity)base.Activity).OpenDrawler(GravityCompat.Start);
        }

        void WordIsNotConfirmed()
        {
            // activeWord is cleared at once so that the next duel pick counts as a first pick,
            // while the view's deselection runs later through Post.
            activeWord = null;
            this.crosswordView?.Post(() => { crosswordView?.SelectWord((Word)null); });
        }

        void Container_Touch(object sender, View.TouchEventArgs e)
        {
            // Outside duels, touching the container calls DisableDrawler(false); in a duel the
            // touch does nothing here.
            if(this.ViewModel.CrosswordModel.OnlineType!=OnlineType.GentlemanDuel)
            this.DisableDrawler(false);
        }
    }
}
