/*
 * Bridges the native crossword view and the view model. It forwards typed letters, saved progress
 * and removed words, and runs completion when the puzzle is solved. It also shows a zoomed copy of
 * a cell or a center image over the grid. For a cell, OnZoomCell debounces the request,
 * OnZoomCellThrolling places tvZoomableCell with a ConstraintSet, and ZoomInCell animates it,
 * storing the target offset and scale in fields. ZoomOutCellReverse replays those fields back to
 * the original state, and its end handler re-enables the crossword input that
 * CalculateZoomaleViewSizes locked. Shared timestamps and flags (zoomClick, forcedClose,
 * hideCellTime, hideCell, _animationZoomInProgress) let posted callbacks tell whether they are
 * still current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Animation;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Core.API.Implementations;
using Core.Helpers;
using Core.Models.Enums;
using CoreStandart2.Models;
using Java.Lang;
using Java.Net;
using Java.Util;
using MvvmCross;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using MvxRecycerView.LayoutMangers;
using MvxRecycerView.Views;
using Org.Quanelio.Ararat.Core;
using static Org.Quanelio.Ararat.View.CrosswordView;
using Math = System.Math;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : BasePuzzleCrosswordView<Core.ViewModels.Crossword.CrosswordMainViewModel>, IOnLongPressListener
    {
        /// <summary>
        /// Detaches every handler this fragment attached to view model events and widgets, so the
        /// view model no longer calls into a destroyed view. It then tears down the native
        /// crossword view, disposes helpers, the bitmap and the runnable, restores drawer lock mode
        /// and asks the hosting MainDashboardActivity to close its dialogs.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            ViewModel.ChangeActiveItemInWord -= ChangePositionOnCrosswordUI;
            ViewModel.WordIsNotConfirmed -= WordIsNotConfirmed;
            ViewModel.DisableDrawlerMenu -= OnDisableDrawlerMenu;
            ViewModel.SelectNextWord -= OnSelectNextWord;
            ViewModel.SelectWordOnView -= SelectWord;
            zoomIn.Click -= ZoomIn_Click;
            zoomOut.Click -= ZoomOut_Click;
            nextWord.Click -= NextWord_Click;
            previousWord.Click -= PreviousWord_Click;
            ViewModel.SolveCrossword -= SolveCrossword;
            crossword = null;
            ViewModel.SolveLetter -= SolveLetterByPosition;
            ViewModel.SetDuelWord -= SetWordQuickDuel;
            ViewModel.OpenDrawlerRight -= OnOpenDrawler;
            ViewModel.CloseDrawlers -= OnCloseDrawlers;
            ViewModel.SetRandowWord -= setWordRandom;
            ViewModel.DuelWordIsCorrect -= WordIsCorrect;
            container.Touch -= Container_Touch;
            hint.Touch -= Hint_Touch;
            exit.Touch -= Exit_Touch;
            // The reverse animation set exists only after the first zoom-out, so its end handler
            // is detached only then.
            if (zoomCellAnimationReverseSet != null) {
                zoomCellAnimationReverseSet.AnimationEnd -= ZoomCellAnimationSet_AnimationEnd;
            }

            if (ViewModel.CrosswordModel.OnlineType != OnlineType.OneToOne) {
                container.Touch -= Container_Touch;
            }
            if (recyclerViewContainer != null) {
                recyclerViewContainer.Touch -= RecylerViewContainer_Touch;
            }
            // The native view is told to tear down before its wrapper is disposed, and the field
            // is then cleared so posted callbacks such as ZoomCellAnimationSet_AnimationEnd find
            // null and skip their work.
            crosswordView?.OnDestroy(false);
            crosswordView?.Dispose();
            crosswordView = null;
            EnableDrawableLockMode();

            ev?.Dispose();
            cb?.Dispose();
            formatter?.Dispose();
            crossword?.Dispose();
            layoutManager?.Dispose();

            centerImageBitmap?.Dispose();
            centerImageBitmap = null;
            ivZoomableCenterImage?.Dispose();
            ivZoomableCenterImage = null;
            if (ivZoomableCenterImage != null) {
                ivZoomableCenterImage.Touch -= IvZoomableCenterImage_Touch;
            }
            if (centerImageRunnable != null) {
                centerImageRunnable.OnRun -= OnAnimateEnded;
                centerImageRunnable?.Dispose();
            }
            ((MainDashboardActivity)Activity).OnCloseAllDialogs();
        }


        /// <summary>
        /// Empty: a long press on a cell triggers nothing here.
        /// </summary>
        public void OnCellLongPressed(Org.Quanelio.Ararat.View.CrosswordView p0, Org.Quanelio.Ararat.Core.Crossword.Word p1, int p2)
        {
        }

        /// <summary>
        /// Marks that the user has typed something and passes the letter with its two coordinates
        /// to the view model, in the same X, Y order that ForPlaceRemovedWord uses.
        /// </summary>
        public void AddedLaterInCrossword(string p0, int p1, int p2)
        {
            typedSmth = true;
            ViewModel.SetTemporaryWord(p0, p1, p2);
        }

        /// <summary>
        /// Converts each coordinate to a TempCell with X as Column and Y as Row, so (3, 5) becomes
        /// Column 3, Row 5. A null or empty list returns early, so the view model is never asked to
        /// save nothing.
        /// </summary>
        public void NeedSaveCurrentProgress(IList<Org.Quanelio.Ararat.View.Coordinate> p0)
        {
            if (p0 == null || !p0.Any()) return;
            List<TempCell> list = new List<TempCell>();

            foreach (Org.Quanelio.Ararat.View.Coordinate coordinate in p0) {
                list.Add(new TempCell() {
                    Column = coordinate.GetX(),
                    Row = coordinate.GetY()
                });
            }

            ViewModel.SaveArrayAnswer(list);
        }

        /// <summary>
        /// Empty: grid changes are reported through AddedLaterInCrossword and
        /// NeedSaveCurrentProgress instead.
        /// </summary>
        public void OnCrosswordChanged(Org.Quanelio.Ararat.View.CrosswordView p0)
        {
        }

        /// <summary>
        /// Closes drawers, clears the selection and hides the center image at once, then finishes
        /// the rest on a background task. Completion starts immediately. After 1 s the main thread
        /// plays the solved notification, clears the word, sets CrosswordSolved and hides the cell
        /// zoom. When the hint was already granted or too few crosswords are solved, FinishCommand
        /// runs 2.5 s later, about 3.5 s after the solve. Otherwise the screen stays open.
        /// </summary>
        public void OnCrosswordSolved(Org.Quanelio.Ararat.View.CrosswordView p0)
        {
            OnCloseDrawlers();
            ViewModel.WordIsSelected = false;

            HideZoomableCenterImage();

            Task.Run(async () => {
                ViewModel.CompleteCrossword();
                await Task.Delay(1000);
                await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() => {
                    MediaService.CrosswordIsSolved();
                    clearCurrentWord();
                    ViewModel.CrosswordSolved = true;
                    ForceHideCellZoom();
                });

                if (ViewModel.AddedHintByPlayMarket || !ViewModel.SolvedEnoughtCrosswordForShowPlayMarket) {
                    await Task.Delay(2500);
                    ViewModel.FinishCommand.Execute();
                }
            });

        }

        /// <summary>
        /// Empty: scrolling needs no handling here.
        /// </summary>
        public void OnScrolled()
        {
        }

        /// <summary>
        /// A forced call shows the zoom immediately and sets forcedClose, so any pending delayed
        /// zoom gives up. Scanword and fillword puzzles zoom on their own only when
        /// Settings.AutomationZoom is on. Other calls are debounced: each call stamps zoomClick and
        /// posts a check, and only the latest one survives. For example, with a 300 ms delay and
        /// calls at 0 and 200 ms, the first check sees 100 ms and skips, while the second sees 300
        /// ms and zooms.
        /// </summary>
        public void OnZoomCell(float currentX, float currentY, float endX, float endY, float cellSize, string value, float textSize, bool force, bool hideAfterDelay)
        {
            if (tvZoomableCell == null) return;

            if (force) {
                forcedClose = true;
                OnZoomCellThrolling(currentX, currentY, endX, endY, cellSize, value, textSize, hideAfterDelay);
                return;
            }

            if (ViewModel.CrosswordModel.IsScanwordType || ViewModel.CrosswordModel.IsFillword) {
                if (!Core.Helpers.Settings.AutomationZoom) return;
            }

            forcedClose = false;
            zoomClick = JavaSystem.CurrentTimeMillis();
            tvZoomableCell?.PostDelayed(() => {
                var current = JavaSystem.CurrentTimeMillis();

                // The 50 ms margin lets a callback pass even if its measured interval comes out
                // slightly under the posted delay.
                if (current - zoomClick > delayBeforeZoomCell - 50 && !forcedClose)
                    OnZoomCellThrolling(currentX, currentY, endX, endY, cellSize, value, textSize, hideAfterDelay);

            }, delayBeforeZoomCell);
        }

        private void OnZoomCellThrolling(float currentX, float currentY, float endX, float endY, float cellSize, string value, float textSize, bool hideCellAfterDelay = false)
        {
            // Any exception ends the zoom silently, leaving the cell as it was.
            try {
                // Underscores become line breaks, so a multi-part value shows on several lines.
                if (value != null)
                    value = value.Replace('_', '\n');

                var scaleCell = 1f;
                // The target width is half the crossword view. With a 1000 px view and a 100 px
                // cell, the scale is 5. This also locks crossword input until the zoom-out end
                // handler unlocks it.
                CalculateZoomaleViewSizes(crosswordView.Width / 2, cellSize, ref currentX, ref currentY, ref endX, ref endY, ref scaleCell, true);

                if (tvZoomableCell != null)
                    tvZoomableCell.Text = value;

                // Label size follows the cell. For a 140 px cell it is 20 px by default, 35 px for
                // HintZone and about 25.5 px for PartConstructWord.
                var textLabelSize = cellSize / 7f;
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.HintZone) {
                    textLabelSize = cellSize / 4;
                }
                else if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.PartConstructWord) {
                    textLabelSize = cellSize / 5.5f;
                }

                tvZoomableCell?.SetTextSize(Android.Util.ComplexUnitType.Px, textLabelSize);

                ZoomableCellVisible(true);
                // Cloning the container's current constraints means applying the set changes only
                // the zoom cell's size and position.
                zoomableConstraintSet.Clone(container);
                int height = (int)cellSize;
                int width = (int)cellSize;
                // These puzzle types get a box 15% taller than wide, so a 100 px cell becomes 100
                // by 115 px.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.CrossDigit || ViewModel.CrosswordModel.PuzzleType == PuzzleType.ConstructWord || ViewModel.CrosswordModel.PuzzleType == PuzzleType.HintZone) {
                    height = (int)(cellSize * 1.15f);
                }

                zoomableConstraintSet.ConstrainHeight(tvZoomableCell.Id, height);
                zoomableConstraintSet.ConstrainWidth(tvZoomableCell.Id, width);

                // Puts the copy's top-left over the original cell, using positions already shifted
                // by the crossword view's offset, before the grow animation starts.
                zoomableConstraintSet.Connect(tvZoomableCell.Id, ConstraintSet.Top, container.Id, ConstraintSet.Top, (int)currentY);
                zoomableConstraintSet.Connect(tvZoomableCell.Id, ConstraintSet.Left, container.Id, ConstraintSet.Left, (int)currentX);
                zoomableConstraintSet.ApplyTo(container);

                // Marks that a zoom is on screen; the delayed auto-hide checks this flag before
                // reversing.
                hideCell = true;

                ZoomInCell((int)endX, (int)endY, scaleCell, scaleCell, tvZoomableCell);
                // The auto-hide reverses only if the fragment is still attached, no newer zoom has
                // restamped hideCellTime (80 ms margin), no zoom-out is running, and hideCell is
                // still set.
                if (hideCellAfterDelay) {
                    hideCellTime = JavaSystem.CurrentTimeMillis();
                    tvZoomableCell?.PostDelayed(() => {
                        var current = JavaSystem.CurrentTimeMillis();
                        if (IsAdded && tvZoomableCell != null && ((current - hideCellTime) > delayForHide - 80) && !_animationZoomInProgress && hideCell)
                            ZoomOutCellReverse(tvZoomableCell);
                    }, delayForHide);
                }

            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Stores the original position and size in fields, creates the image view on first use,
        /// and grows it to 75% of the crossword width. With an 800 px view and a 120 px cell, the
        /// scale is 5. Unlike the cell, it uses a 400 ms property animation that changes the view's
        /// real scale and translation.
        /// </summary>
        public void OnZoomCenterImage(float currentX, float currentY, float endX, float endY, float cellSize, string name)
        {
            _prevCenterImageCurrentX = currentX;
            _prevCenterImageCurrentY = currentY;
            _centerImageSize = cellSize;

            if (ivZoomableCenterImage == null) CreateZoomableImage();

            ZoomableCenterImageVisible(true);
            var scaleCell = 1f;
            // Positions are used as given, with no offset or end correction, but crossword input
            // is still locked.
            CalculateZoomaleViewSizes(crosswordView.Width * 0.75f, cellSize, ref currentX, ref currentY, ref endX, ref endY, ref scaleCell, false);

            SetCenterImageBackground(name);

            var layoutParams = (RelativeLayout.LayoutParams)ivZoomableCenterImage.LayoutParameters;
            layoutParams.Height = ViewModel.CrosswordModel.PuzzleType == PuzzleType.CrossDigit || ViewModel.CrosswordModel.PuzzleType == PuzzleType.ConstructWord || ViewModel.CrosswordModel.PuzzleType == PuzzleType.HintZone ? (int)(cellSize * 1.15f) : (int)cellSize;
            layoutParams.Width = (int)cellSize;
            layoutParams.LeftMargin = (int)(currentX);
            layoutParams.TopMargin = (int)(currentY);
            ivZoomableCenterImage.LayoutParameters = layoutParams;

            ObjectAnimator animator = ObjectAnimator.OfPropertyValuesHolder(ivZoomableCenterImage, PropertyValuesHolder.OfFloat("scaleX", scaleCell), PropertyValuesHolder.OfFloat("scaleY", scaleCell), PropertyValuesHolder.OfFloat("translationY", endY), PropertyValuesHolder.OfFloat("translationX", endX));
            animator.SetDuration(400);
            animator.Start();
        }

        /// <summary>
        /// Loads the named file from crosswordView.PathToImage. A missing file leaves the previous
        /// image. If decoding returns null, the field becomes null and the view keeps its old
        /// bitmap. The kept bitmap is what OnDestroyView disposes.
        /// </summary>
        private void SetCenterImageBackground(string name)
        {
            if (ivZoomableCenterImage == null) return;
            using (var pathTo = new Java.IO.File(crosswordView.PathToImage, name)) {

                if (!pathTo.Exists()) return;

                centerImageBitmap = Android.Graphics.BitmapFactory.DecodeFile(pathTo.AbsolutePath);

                if (centerImageBitmap != null)
                    ivZoomableCenterImage.SetImageBitmap(centerImageBitmap);
            }
        }

        /// <summary>
        /// Scale is neededWidth divided by cellSize. When calculateNewPos is set, current positions
        /// move into container coordinates by adding the crossword view's offset. End points are
        /// pulled back by half the extra width. For a 100 px cell at scale 5, that is 100 × 4 / 2 =
        /// 200, so endX 300 becomes 100.
        /// </summary>
        private void CalculateZoomaleViewSizes(float neededWidth, float cellSize, ref float currentX, ref float currentY, ref float endX, ref float endY, ref float scaleCell, bool calculateNewPos = true)
        {
            crosswordView.SetDisableAllEvent(true);
            crosswordView.LockTap = true;

            scaleCell = neededWidth / cellSize;
            if (calculateNewPos) {
                currentX = currentX + crosswordView.GetX();
                currentY = currentY + crosswordView.GetY();

                float differenceWidth = (cellSize * (scaleCell - 1)) / 2;

                endX = endX - differenceWidth;
                endY = endY - differenceWidth;
            }
        }

        /// <summary>
        /// Saves the target offset and scale so ZoomOutCellReverse can play the exact reverse. The
        /// four-argument ScaleAnimation pivots at the view's top-left, and FillAfter keeps the view
        /// zoomed once the animation ends.
        /// </summary>
        public void ZoomInCell(int xTo, int yTo, float xScale, float yScale, View view)
        {
            _currentX = xTo;
            _currentY = yTo;
            _currentXScale = xScale;
            _currentYScale = yScale;

            var zoomCellAnimationSet = new AnimationSet(false);
            zoomCellAnimationSet.FillAfter = true;
            var zoomScaleAnimation = new ScaleAnimation(1, xScale, 1, yScale);
            zoomScaleAnimation.Duration = animationCellTime;
            var transition = new TranslateAnimation(Dimension.Absolute, 0, Dimension.Absolute, xTo, Dimension.Absolute, 0, Dimension.Absolute, yTo);
            transition.Duration = animationCellTime;

            zoomCellAnimationSet.AddAnimation(zoomScaleAnimation);
            zoomCellAnimationSet.AddAnimation(transition);
            view.StartAnimation(zoomCellAnimationSet);

            Android.Util.Log.Verbose("GIIG", "START ANIMATION PROGRESS");
        }

        /// <summary>
        /// Ignored while the center image is shown or within 350 ms of the last tap. Otherwise it
        /// reverses with ignore set, so the reverse runs even if an earlier one has not ended.
        /// </summary>
        public void TapOnCrosswordOnZoomCell()
        {
            if (CenterImage || _tempDelay)
                return;

            _tempDelay = true;
            Task.Run(async () => {
                await Task.Delay(350);
                _tempDelay = false;
            });

            ZoomOutCellReverse(tvZoomableCell, false, true);
        }

        /// <summary>
        /// Without ignore, it returns while a previous reverse is still running or the view is not
        /// visible, so repeated requests do not restart it. The old set's handler is detached
        /// before a new set replaces it. Force gives a zero-length animation that snaps back at
        /// once.
        /// </summary>
        public void ZoomOutCellReverse(Android.Views.View view, bool force = false, bool ignore = false)
        {
            try {
                if (view == null) return;

                if (zoomCellAnimationReverseSet != null) {
                    if (!zoomCellAnimationReverseSet.HasEnded || view.Visibility != ViewStates.Visible) {
                        if (!ignore)
                            return;
                    }

                    zoomCellAnimationReverseSet.AnimationEnd -= ZoomCellAnimationSet_AnimationEnd;
                }

                Android.Util.Log.Verbose("GIIG", $"ZoomOutCellReverse Start FORCE : {force}");
                _animationZoomInProgress = true;

                zoomCellAnimationReverseSet = new AnimationSet(false);
                zoomCellAnimationReverseSet.FillAfter = true;
                var zoomScaleAnimation = new ScaleAnimation(_currentXScale, 1, _currentYScale, 1);
                var animaitonTime = force ? 0 : animationCellTime;
                Android.Util.Log.Verbose("GIIG", $"ZoomOutCellReverse TIME : {animaitonTime} && _animationZoomInProgress : {_animationZoomInProgress}");

                zoomScaleAnimation.Duration = animaitonTime;
                var transition = new TranslateAnimation(Dimension.Absolute, _currentX, Dimension.Absolute, 0, Dimension.Absolute, _currentY, Dimension.Absolute, 0);
                transition.Duration = animaitonTime;

                zoomCellAnimationReverseSet.AddAnimation(zoomScaleAnimation);
                zoomCellAnimationReverseSet.AddAnimation(transition);
                zoomCellAnimationReverseSet.AnimationEnd += ZoomCellAnimationSet_AnimationEnd;
                view.StartAnimation(zoomCellAnimationReverseSet);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Clears the in-progress flag and unlocks the crossword input that
        /// CalculateZoomaleViewSizes locked. Hiding is posted so it runs in a later pass of the
        /// view's queue rather than inside the animation callback.
        /// </summary>
        private void ZoomCellAnimationSet_AnimationEnd(object sender, Animation.AnimationEndEventArgs e)
        {
            _animationZoomInProgress = false;
            if (crosswordView != null) {
                crosswordView.SetDisableAllEvent(false);
                crosswordView.LockTap = false;
            }
            crosswordView?.Post(() => {
                ZoomableCellVisible(false);
            });
        }

        /// <summary>
        /// Visibility changes at once. Alpha is also animated toward the same state, so after a
        /// hide the next show fades from near 0 up to 1.
        /// </summary>
        private void ZoomableCellVisible(bool value)
        {
            if (tvZoomableCell == null) return;

            if (value) {
                tvZoomableCell.Visibility = ViewStates.Visible;
                tvZoomableCell.Animate().Alpha(1f);
            }
            else {
                tvZoomableCell.Visibility = ViewStates.Gone;
                tvZoomableCell.Animate().Alpha(0f);
            }
        }

        /// <summary>
        /// Has no null check, so the image view must exist first; OnZoomCenterImage creates it
        /// before calling this.
        /// </summary>
        private void ZoomableCenterImageVisible(bool value)
        {
            if (value) {
                ivZoomableCenterImage.Visibility = ViewStates.Visible;
                ivZoomableCenterImage.Animate().Alpha(1f);
            }
            else {
                ivZoomableCenterImage.Visibility = ViewStates.Gone;
                ivZoomableCenterImage.Animate().Alpha(0f);
            }
        }


        /// <summary>
        /// Scanword puzzles use the zoomed cell and Barvord uses the center image, so each type
        /// hides only its own overlay. By default the cell snaps back with a zero-length animation.
        /// </summary>
        private void ForceHideCellZoom(bool forcedCell = true, bool ignore = false)
        {
            if (ViewModel.CrosswordModel.IsScanwordType) {
                if (tvZoomableCell != null) {
                    ZoomOutCellReverse(tvZoomableCell, forcedCell, ignore);
                }
            }

            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Barvord) {
                if (ivZoomableCenterImage != null)
                    HideZoomableCenterImage();
            }
        }

        public void OnCrosswordUnsolved(Org.Quanelio.Ararat.View.CrosswordView p0)
        {
        }

        /// <summary>
        /// The listed puzzle types always keep the drawer disabled, whatever status is passed.
        /// Other types forward status as given.
        /// </summary>
        private void DisableDrawler(bool status)
        {
            if (ViewModel.CrosswordModel.IsScanwordType || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Barvord || ViewModel.CrosswordModel.PuzzleType == PuzzleType.OddOneOut || ViewModel.CrosswordModel.PuzzleType == PuzzleType.PairsWord || ViewModel.CrosswordModel.PuzzleType == PuzzleType.FindPairsWord || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Anagram || ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordLadder || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Rebus || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Keyword) {
                ((MainDashboardActivity)Activity)?.DisableDrawler(true);
                return;
            }

            ((MainDashboardActivity)Activity)?.DisableDrawler(status);
        }

        /// <summary>
        /// Clears the temporary letter at each coordinate by passing null to the view model.
        /// Nothing happens when there are no temporary values, and a failure at one coordinate does
        /// not stop the others.
        /// </summary>
        public void ForPlaceRemovedWord(IList<Org.Quanelio.Ararat.View.Coordinate> p0, string word)
        {
            if (p0 != null && p0.Any() && ViewModel.CrosswordModel.TempValues != null) {
                foreach (var item in p0) {
                    try {
                        ViewModel.SetTemporaryWord(null, item.GetX(), item.GetY());
                    }
                    catch (System.Exception) {
                    }
                }
            }
        }
    }
}
