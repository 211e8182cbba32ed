/*
 * Base fragment for puzzle screens. It resolves the media service, routes hardware key events to
 * the fragment, and watches the view model while the fragment is resumed. OnResume adds weak
 * subscriptions to CurrentQuestion and ShowDuelStart, and OnPause disposes them and clears the
 * cached view stubs, so each pause and resume cycle starts fresh. The question subscription
 * inflates the hint stub once per cycle, only for puzzle types not excluded in the list. The back
 * key saves and exits unless a subclass disables it or the navigation drawer is open.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core.ViewModels;
using Core.ViewModels.Crossword;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;
using MvxRecycerView.Infrastructure;
using MvxRecycerView.Infrastructure.Interfaces;
using MvxRecycerView.Views;

namespace MvxRecycerView.Fragments.Crossword
{
    [Android.Runtime.Preserve(AllMembers = true)]
    public abstract class BasePuzzleView<TViewModel> : BaseFragment<TViewModel>, View.IOnKeyListener where TViewModel : CoreStandart2.ViewModels.Crossword.BasePuzzleViewModel
    {
        protected IMediaService MediaService;
        /// <summary>
        /// Created in OnResume and disposed in OnPause.
        /// </summary>
        private IDisposable _showQuestion, _crosswordDuelStart, _crosswordDuelFinish;
        private TextView textReady;
        /// <summary>
        /// Set on the first inflate attempt after a resume. Being non-null stops later question
        /// changes from inflating the stub again.
        /// </summary>
        private ViewStub crosswordHint;
        private ViewStub duelFinish;
        private ViewStub duelStart;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            MediaService = Mvx.Resolve<IMediaService>();
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            InitBackPressed(view);
        }

        public override void OnPause()
        {
            base.OnPause();
            _showQuestion?.Dispose();
            _crosswordDuelStart?.Dispose();
            _crosswordDuelFinish?.Dispose();

            // Cleared so the hint inflation check runs again after the next resume.
            crosswordHint = null;
            duelFinish = null;
            duelStart = null;
        }

        public override void OnResume()
        {
            base.OnResume();
            // A weak subscription, so the view model does not keep the fragment alive; the handler
            // runs whenever CurrentQuestion changes.
            _showQuestion = ViewModel.WeakSubscribe(
                () => ViewModel.CurrentQuestion,
                (sender, eventArgs) =>
                {
                    if (ViewModel.CurrentQuestion != null && crosswordHint == null)
                    {
                        // These puzzle types show no hint. Returning here leaves crosswordHint
                        // null, so the same check repeats on every question change.
                        if (ViewModel.CrosswordModel.IsScanwordType || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.Memory || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.MemoryNumbers || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.Battle || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.GiveMeFiveAtATime || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.Tapeworm || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.RandomMemory || ViewModel.CrosswordModel.PuzzleType == Core.Models.Enums.PuzzleType.Anagram || ViewModel.CrosswordModel.IsFillword)
                        {
                            return;
                        }

                        // Registers this fragment's binding context for the duration of the
                        // inflation, so MvvmCross bindings in the inflated hint layout bind
                        // against it.
                        using (var mvxBindingContextOwner = new MvxBindingContextStackRegistration<IMvxAndroidBindingContext>(BindingContext))
                        {
                            try
                            {
                                crosswordHint = View.FindViewById<ViewStub>(Resource.Id.crossword_hint);
                                // The field is assigned before Inflate, so if Inflate throws, the
                                // stub is still treated as handled and is not retried until the
                                // next resume.
                                crosswordHint?.Inflate();
                            }
                            catch (Exception)
                            {
                                return;
                            }
                        }
                    }
                });

            // A self-assignment through the view model setter, so the subscription above gets a
            // chance to handle a question set before resuming.
            ViewModel.CurrentQuestion = ViewModel.CurrentQuestion;

            _crosswordDuelStart = ViewModel.WeakSubscribe(
                () => ViewModel.ShowDuelStart,
                async (sender, eventArgs) =>
                    {
                        await OnDuelStartChanged();
                    }
            );

            // Re-raises the duel state only when a duel start is in progress.
            if (ViewModel.ShowDuelStart != Core.Models.Enums.DuelStartProgress.None)
            {
                ViewModel.ShowDuelStart = ViewModel.ShowDuelStart;
            }
        }

        /// <summary>
        /// Returns true for every online type except Duel.
        /// </summary>
        public bool CheckIfUserInDuel()
        {
            return ViewModel.CrosswordModel.OnlineType != Core.Models.Enums.OnlineType.Duel;
        }

        private async Task OnDuelStartChanged()
        {
        }

        /// <summary>
        /// The view must be focusable in touch mode and hold focus, or it will not receive key
        /// events such as Back.
        /// </summary>
        private void InitBackPressed(View view)
        {
            if (view != null)
            {
                view.FocusableInTouchMode = true;
                view.RequestFocus();
                view.SetOnKeyListener(this);
            }
        }

        /// <summary>
        /// Checks run in order: disabled back handling consumes every key, then an open drawer is
        /// closed and the event consumed, then only a Back key-down triggers save-and-exit. The
        /// cast throws if the host activity is not MainDashboardActivity. The drawer check runs for
        /// key-up events too.
        /// </summary>
        public bool OnKey(View v, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (DisableBackPressed)
            {
                return true;
            }

            if (((MainDashboardActivity)Activity).CheckIfDrawlerIsOpenAndCloseIt())
            {
                return true;
            }

            // Matching only the Down action keeps the Up event of the same press from calling
            // OnGoExitAndSave a second time.
            if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
            {
                ViewModel.OnGoExitAndSave();
                return true;
            }
            else
            {
                return false;
            }
        }

        protected virtual void OnDuelStartChangedResume()
        {
        }

        protected virtual void OnDuelStartChangedFinished()
        {
        }

        /// <summary>
        /// Subclasses return true to consume all key events, Back included.
        /// </summary>
        protected virtual bool DisableBackPressed
        {
            get;
        } = false;
    }
}
