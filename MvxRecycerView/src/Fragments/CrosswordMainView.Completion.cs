/*
 * Handles the crossword screen's end-of-game and word-completion steps, plus the last setup after
 * its view is created. When an offline puzzle is solved, the completion overlays are inflated from
 * ViewStubs on the UI thread; when an online one is solved, the grid only stops taking taps.
 * SelectWordWithicomaticAnimation marks a finished word as completed in the view model, optionally
 * after its animation, and then moves the selection on. The completedCrosswordFinger and
 * completedCrosswordConatiner fields are shared across calls, so each overlay is inflated at most
 * once per view.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Core.Helpers;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Dashboard;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Adapters;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using Org.Quanelio.Ararat.Core;
using static Org.Quanelio.Ararat.Core.Crossword;
using Org.Quanelio.Ararat.View;
using static Org.Quanelio.Ararat.View.CrosswordView;
using CrosswordType = Core.Models.APIModel.CrosswordType;
using WordPosition = Core.ViewModels.Crossword.WordPosition;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : BasePuzzleCrosswordView<CrosswordMainViewModel>, IOnStateChangeListener, IOnSelectionChangeListener, Android.Content.IDialogInterfaceOnClickListener, View.IOnTouchListener
    {
        /// <summary>
        /// Ignores both arguments, so it can be called directly as well as from a property-change
        /// event; it does nothing until ViewModel.CrosswordSolved is true.
        /// </summary>
        private void eh(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (ViewModel.CrosswordSolved)
            {
                // The stub stays in the field after inflation, so later calls skip this block; a
                // ViewStub can be inflated only once.
                if (completedCrosswordFinger == null)
                {
                    // Pushing this fragment's binding context during inflation lets bindings in
                    // the inflated layout attach to it; disposing the registration pops it again.
                    using (var bindingContext =
                        new MvxBindingContextStackRegistration<IMvxAndroidBindingContext>(BindingContext))
                    {
                        completedCrosswordFinger = View.FindViewById<ViewStub>(Resource.Id.complete_crossword_finger);
                        completedCrosswordFinger?.Inflate();
                    }
                }

                // The second overlay needs all three conditions: AddedHintByPlayMarket false, the
                // overlay not yet inflated, and SolvedEnoughtCrosswordForShowPlayMarket true.
                if (!ViewModel.AddedHintByPlayMarket && completedCrosswordConatiner == null && ViewModel.SolvedEnoughtCrosswordForShowPlayMarket)
                {
                    using (var bindingContext =
                           new MvxBindingContextStackRegistration<IMvxAndroidBindingContext>(BindingContext))
                    {
                        completedCrosswordConatiner = View.FindViewById<ViewStub>(Resource.Id.complete_crossword_view);
                        completedCrosswordConatiner?.Inflate();
                    }
                }
            }
        }

        /// <summary>
        /// Offline game solved: the completion overlays are shown on the UI thread.
        /// </summary>
        private void HandleAfterSolveStandartFlow()
        {
            Activity?.RunOnUiThread(() => eh(this, null));
        }

        /// <summary>
        /// Online game solved: the duel decides the result, so the grid is only locked against
        /// further taps.
        /// </summary>
        private void HandleAfterSolveCrossword()
        {
            Activity?.RunOnUiThread(() =>
            {
                if (crosswordView != null)
                {
                    crosswordView.LockTap = true;
                }
            });
        }

        public async Task SelectWordWithicomaticAnimation(Org.Quanelio.Ararat.Core.Crossword.Word word, bool ignoreAnimation = false)
        {
            try
            {
                // With ignoreAnimation true, the word is marked completed at once and no follow-up
                // selection is scheduled.
                if (!ignoreAnimation)
                {
                    ViewModel.AnimationInProgress = true;
                    // ConfigureAwait(true) resumes on the captured context, so the view-model and
                    // view calls below continue on the UI thread.
                    await (ViewModel?.StartAnimationAsync()).ConfigureAwait(true);
                }

                // Copies the grid word into a view-model Word; Direction is converted to
                // WordPosition by its numeric value.
                ViewModel?.UpdateQuestionStatus(new Core.ViewModels.Crossword.Word()
                {
                    StartColumn = word.StartColumn,
                    StartRow = word.StartRow,
                    Lenght = word.Length,
                    WordPosition = (WordPosition)word.Direction,
                    Completed = true,
                    Number = word.Number,
                    Cells = GetTempCells(word)
                }, -1, true, true);
                // The flag is checked again after the await, so if AnimationInProgress was cleared
                // in the meantime, the selection is left alone.
                if (ViewModel.AnimationInProgress && !ignoreAnimation)
                {
                    // After 50 ms, the next word is selected; with vertical next/previous buttons,
                    // the current word is cleared instead.
                    crosswordView?.PostDelayed(() =>
                    {
                        if (!ViewModel.VerticalOrientationNextPrevbuttons)
                        {
                            SelectNextWordIfItPossible();
                        }
                        else
                        {
                            clearCurrentWord();
                        }
                    }, 50);
                }
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// Called at the end of OnViewCreated. The setup runs in a local async void so the method
        /// stays synchronous.
        /// </summary>
        private void InitViewCreated(
            View view,
            Bundle savedInstanceState)
        {
             async void body()
            {
                // Only a fresh start of a non-multiplayer game runs the initial commands; a
                // restored state or a multiplayer game just disables the drawer.
                if (savedInstanceState == null && ViewModel.CrosswordModel.OnlineType != OnlineType.Multiplayer)
                {
                    if (Core.Helpers.Settings.ShowCrosswordPopupAdb == false)
                    {
                        DisableDrawler(true);
                    }

                    ViewModel.ShowInitialViewModelsCommand.Execute();
                    if (ViewModel.AnimationInProgress != true)
                    {
                        // The self-assignment runs the CurrentQuestion setter again 800 ms later;
                        // it is skipped while an animation is in progress.
                        view?.PostDelayed(() => { ViewModel.CurrentQuestion = ViewModel.CurrentQuestion; },
                            800);
                    }
                }
                else
                {
                    DisableDrawler(true);
                }

                // Runs on both paths, after the branch above.
                SetButtonsMaxHeight();
            }

            body();
        }
    }
}
