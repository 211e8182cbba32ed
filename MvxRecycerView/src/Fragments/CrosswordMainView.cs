/*
 * Hosts one crossword-style puzzle screen inside the dashboard activity, adapting its layout and
 * behaviour to the puzzle type held by the view model. OnCreateView first sets static
 * CrosswordView flags and picks one of three layouts. OnViewCreated then looks up child views,
 * binds the answer list, attaches touch handlers and adds the zoomable cell or centre image.
 * OnResume subscribes to view model events and property changes, and OnPause releases them again.
 * OnStop saves temporary progress, and the active word is stored in the instance state and
 * selected again after a restore.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Dashboard;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.WeakSubscription;
using MvxRecycerView.CustomElements;
using MvxRecycerView.CustomElements.RecyclerViewDecorations.SimpleZoom;
using MvxRecycerView.Fragments.Crossword;
using MvxRecycerView.LayoutMangers;
using MvxRecycerView.Views;
using Org.Quanelio.Ararat.Core;
using Org.Quanelio.Ararat.IO;
using Org.Quanelio.Ararat.View;
using System;
using System.Threading.Tasks;
using static Android.Views.View;
using static Org.Quanelio.Ararat.Core.Crossword;
using View = Android.Views.View;
using Exception = System.Exception;
using Color = Android.Graphics.Color;

namespace MvxRecycerView.Fragments
{
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.nav_host_fragment, true,
        Resource.Animation.side_nav_bar,
        Resource.Animation.side_nav_bar_close,
        Resource.Animation.slidedown,
        Resource.Animation.slideup)]
    [Register("mvxrecycerview.fragments.CrosswordMainView")]
    public partial class CrosswordMainView : BasePuzzleCrosswordView<CrosswordMainViewModel>, CrosswordView.IOnLongPressListener, CrosswordView.IOnStateChangeListener, CrosswordView.IOnSelectionChangeListener, IDialogInterfaceOnClickListener, IOnTouchListener, IKeybordCircleResult
    {
        private const float zoomStep = 0.5f;
        private const float pictogramBias = 0.3f;
        private const int animationCellTime = 400;

        /// <summary>
        /// Static, so every instance of this fragment shares it; OnCreate resets it to false.
        /// </summary>
        public static bool OnOrintationChangingInProgress;
        private bool typedSmth;
        private long zoomClick;
        private long hideCellTime;
        private bool forcedClose;
        private bool hideCell;

        private bool _tempDelay;
        private bool ClosingPageInProgress;

        private long down, up;
        private WrapContentLinearLayoutManage layoutManager;

        KeyEvent ev;

        Org.Quanelio.Ararat.Core.Crossword.Builder cb;
        PuzFormatter formatter;
        private ConstraintSet constraintSet;
        private ConstraintSet constraintSetInner;
        private Org.Quanelio.Ararat.Core.Crossword crossword;

        /// <summary>
        /// Stays null until OnViewCreated finds the view, so most uses go through the
        /// null-conditional operator.
        /// </summary>
        CustomCrosswordView crosswordView = null;
        private Org.Quanelio.Ararat.Core.Crossword.Word activeWord;
        private int lastPosition;
        private ConstraintLayout container;
        private TextView countHint;
        private ViewStub completedCrosswordConatiner;
        private ViewStub completedCrosswordFinger;
        private SoundImageView nextWord;
        private SoundImageView previousWord;
        private SoundImageView zoomIn;
        private SoundImageView zoomOut;
        private SoundImageView exit;
        private SoundImageView setting;
        private SoundImageView hint;
        private LinearLayout recyclerViewContainer;
        private TextView tvZoomableCell;
        private ConstraintSet zoomableConstraintSet;
        private ImageView ivZoomableCenterImage;
        private RelativeLayout rlImageCenterContainer;
        private RelativeLayout.LayoutParams _centerImageParam;
        /// <summary>
        /// The three handles below are created by weak subscriptions in OnResume and disposed in
        /// OnPause, so their handlers run only while the page is resumed.
        /// </summary>
        private IDisposable _crosswordReady;
        private IDisposable _crosswordCompleted;
        private IDisposable _opponentActive;
        private CustomCircleKeyboard _circleKeyboard;
        private ConstraintLayout _keyboardContainer;
        private float _centerImageX;
        private float _centerImageY;
        private MvxRecyclerView _answersView;
        LinearLayout _wordPackContainer;
        LinearLayout _zoomPackContainer;
        LinearLayout _settingPackContainer;
        private int _currentX;
        private int _currentY;
        private float _currentXScale;
        private float _currentYScale;
        private bool _animationZoomInProgress;
        private AnimationSet zoomCellAnimationReverseSet;


        private bool _adbForHint;

        /// <summary>
        /// True from OnResume until OnPause.
        /// </summary>
        private bool PageVisible;
        private float _prevCenterImageCurrentX;
        private float _prevCenterImageCurrentY;
        private float _centerImageSize;
        private const int MAX_CLICK_DURATION = 200;
        private long _startClickTime;
        private const int zoomableCellSize = 300;
        private CenterImageRunnable centerImageRunnable;
        private Bitmap centerImageBitmap;
        private bool pictogramaWordChangedManually;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A newly created fragment clears the shared orientation flag, whatever an earlier
            // instance left in it.
            OnOrintationChangingInProgress = false;
        }
        public override void OnStop()
        {
            base.OnStop();
            // Only FindAllWords puzzles save the letters of the selected word; every other type
            // saves an empty string. If crosswordView is still null, the null-conditional call
            // makes words null instead of empty.
            string words = "";
            if (ViewModel.CrosswordModel != null && ViewModel.CrosswordModel.PuzzleType == PuzzleType.FindAllWords)
            {
                words = crosswordView?.GetValuesFromWord(crosswordView?.SelectedWord);
            }
            ViewModel.SaveTemporaryInDB(words);
        }



        public override void OnStart()
        {
            base.OnStart();
            DisableDrawableLockMode();
           
        }

        // Inflate the view for the fragment based on layout XML

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The cast assumes the fragment is hosted by MainDashboardActivity and throws
            // InvalidCastException otherwise.
            var activity = (MainDashboardActivity)Context;
            // FindAllWords and WordSearch puzzles get a fully unlocked drawer. Every other type
            // gets DrawerUnlockedUnclosable, and the false argument is passed through as given.
            activity.ChangeDrawerState((ViewModel.CrosswordModel.PuzzleType == PuzzleType.FindAllWords || ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordSearch) ? DrawerState.DrawerUnlocked : DrawerState.DrawerUnlockedUnclosable, false);

            // These flags are static members of CrosswordView, so they apply to the class as a
            // whole and are assigned here before the layout is inflated.
            CrosswordView.Scanword = ViewModel.CrosswordModel.IsScanwordType || ViewModel.CrosswordModel.IsFillword;
            CrosswordView.CenterImage = ViewModel.CrosswordModel.PuzzleType == PuzzleType.HiddenPicture;
            // The first letter is selected for every type except Japanese, ExcessWord, Survey,
            // FindAllWords, Findword and fillword puzzles. For example, a Keyword puzzle that is
            // not a fillword yields true.
            CrosswordView.SelectFirstLetter = ViewModel.CrosswordModel.PuzzleType != PuzzleType.Japanese && ViewModel.CrosswordModel.PuzzleType != PuzzleType.ExcessWord && ViewModel.CrosswordModel.PuzzleType != PuzzleType.Survey && ViewModel.CrosswordModel.PuzzleType != PuzzleType.FindAllWords && ViewModel.CrosswordModel.PuzzleType != PuzzleType.Findword && !ViewModel.CrosswordModel.IsFillword;
            CrosswordView.EnableHideCell = ViewModel.CrosswordModel.PuzzleType == PuzzleType.Findword || ViewModel.CrosswordModel.IsFillword;
            CrosswordView.ExcessCrossword = ViewModel.CrosswordModel.PuzzleType == PuzzleType.ExcessWord;
            // Long press is turned off for Original and FindAllWords puzzles and for fillwords.
            CrosswordView.DisableLongPress = ViewModel.CrosswordModel.PuzzleType == PuzzleType.Original || ViewModel.CrosswordModel.PuzzleType == PuzzleType.FindAllWords || ViewModel.CrosswordModel.IsFillword;
            CrosswordView.Fillwords = ViewModel.CrosswordModel.IsFillword;
            // The fillword check runs first, so a fillword always gets the full layout even if its
            // type is Original. Otherwise Original puzzles get their own layout and every other
            // type gets the shared detail layout.
            var datailCrosswordView = ViewModel.CrosswordModel.IsFillword
                    ? this.BindingInflate(Resource.Layout.detail_full_crossword_fragment_view, null)
                    : ViewModel.CrosswordModel.PuzzleType == PuzzleType.Original
                    ? this?.BindingInflate(Resource.Layout.puzzle_detail_original_fragment_view, null)
                    : this?.BindingInflate(Resource.Layout.detail_crossword_fragment_view, null);

            DefaultLanguageDictionary();
            return datailCrosswordView;
        }


        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Any exception during setup is reported to App Center Crashes with its message and
            // stack trace and then swallowed. The view can therefore be left only partly wired.
            try
            {
                 base.OnViewCreated(view, savedInstanceState);
                
                crosswordView = view?.FindViewById<CustomCrosswordView>(Resource.Id.crossword);

                // Keyword, WordSearch and Chainword puzzles draw their cell lines in red.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Keyword || ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordSearch || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Chainword)
                {
                    crosswordView.SetCellLineColor((int)Color.Red);
                }

                // Images for the crossword are read from an imageCross subfolder of the app's
                // personal folder.
                crosswordView.PathToImage = System.IO.Path.Combine(
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "imageCross");

                nextWord = view?.FindViewById<SoundImageView>(Resource.Id.next_word);
                previousWord = view?.FindViewById<SoundImageView>(Resource.Id.previous_word);
                zoomIn = view?.FindViewById<SoundImageView>(Resource.Id.zoom_in);
                zoomOut = view?.FindViewById<SoundImageView>(Resource.Id.zoom_out);
                exit = view?.FindViewById<SoundImageView>(Resource.Id.exit);
                setting = view?.FindViewById<SoundImageView>(Resource.Id.setting);
                hint = view?.FindViewById<SoundImageView>(Resource.Id.check_cell);
                countHint = view?.FindViewById<TextView>(Resource.Id.count_of_hint);
                rlImageCenterContainer = view?.FindViewById<RelativeLayout>(Resource.Id.CenterImage);

                _circleKeyboard = view?.FindViewById<CustomCircleKeyboard>(Resource.Id.custom_circle_keyboard);
                _circleKeyboard?.SetOnResultListener(this);

                container = view?.FindViewById<ConstraintLayout>(Resource.Id.crossword_container);
                recyclerViewContainer = view?.FindViewById<LinearLayout>(Resource.Id.answers_container);

                // The three pack containers are looked up only when the crossword keyboard is
                // disabled; otherwise these fields stay null.
                if (ViewModel.CrosswordModel.CrosswordKeyboardDisable)
                {
                    _wordPackContainer = view?.FindViewById<LinearLayout>(Resource.Id.words_pack);
                    _zoomPackContainer = view?.FindViewById<LinearLayout>(Resource.Id.zoom_pack);
                    _settingPackContainer = view?.FindViewById<LinearLayout>(Resource.Id.settings_pack);
                }

                // These five types show no answer list, so its container is hidden and no binding
                // is created. They are the same five types for which SelectFirstLetter is false.
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.Japanese || ViewModel.CrosswordModel.PuzzleType == PuzzleType.ExcessWord || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Survey || ViewModel.CrosswordModel.PuzzleType == PuzzleType.FindAllWords || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Findword)
                {
                    recyclerViewContainer.Visibility = ViewStates.Gone;
                }
                else
                {
                    _answersView = view?.FindViewById<MvxRecyclerView>(Resource.Id.ListView);
                    // The answer list shows the view model's SelectedWord collection, and a tap on
                    // an item runs SetActiveItem.
                    var set = this.CreateBindingSet<CrosswordMainView, CrosswordMainViewModel>();
                    set.Bind(_answersView)
                    .For(v => v.ItemsSource)
                    .To(vm => vm.SelectedWord);
                    set.Bind(_answersView)
                    .For(v => v.ItemClick)
                    .To(vm => vm.SetActiveItem);
                    set.Apply();

                }

                _keyboardContainer = view.FindViewById<ConstraintLayout>(Resource.Id.keyboards_container);

                if (recyclerViewContainer != null)
                {
                    recyclerViewContainer.Touch += RecylerViewContainer_Touch;

                }

                if (hint != null)
                {
                    hint.Touch += Hint_Touch;
                }
                if (exit != null)
                {
                    exit.Touch += Exit_Touch;
                }
                // In multiplayer games the container gets no touch handler, so Container_Touch
                // never runs there.
                if (ViewModel.CrosswordModel.OnlineType != OnlineType.Multiplayer)
                {

                    if (container != null)
                        container.Touch += Container_Touch;
                }

                // Scanword-type and Hieroglyph puzzles get the zoomable cell, and HiddenPicture
                // puzzles get the zoomable centre image.
                if (ViewModel.CrosswordModel.IsScanwordType || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Hieroglyph)
                {
                    CreateZoomableCell();
                }
                if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.HiddenPicture)
                {
                    CreateZoomableImage();
                }

                // The view model events are wired first, then the bottom menu, then the shared
                // setup of the base view.
                InitEventsVM();
                InitBottomSettingMenu();
                InitViewCreated(view, savedInstanceState);

                // After 800 ms, a HiddenPicture puzzle with at least one image gets a zoom
                // decoration that is tied to the centre image container. OnZoom is then started on
                // the crossword with the arguments shown.
                view?.PostDelayed(() =>
                {
                    if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.HiddenPicture && ViewModel.CrosswordModel.Images.Count > 0)
                    {

                        CustomCanvasDecorationSimpleZoom decoration = new CustomCanvasDecorationSimpleZoom(0, rlImageCenterContainer);
                        crosswordView.AddItemDecoration(decoration);
                        decoration.OnZoom(crosswordView, 1f, 2600);
                    }
                }, 800);

            }
            catch (Exception e)
            {
                if (e is not null)
                {
                    Crashes.TrackError(new Exception($"{e.Message}     |     {e.StackTrace}"));
                }
            }

        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // The active word is stored as a parcelable under the active_word key, which
            // OnViewStateRestored reads back.
            outState.PutParcelable("active_word", activeWord);
            base.OnSaveInstanceState(outState);
        }
        public override void OnResume()
        {
            base.OnResume();
            PageVisible = true;
            crosswordView?.SetOnTouchListener(this);
           
            // Each handler is removed before it is added, so repeated OnResume calls leave a
            // single subscription instead of stacking duplicates.
            ViewModel.GentelmanWordSolvedCorrect -= OnGentalManWordSolvedCorrect;
            ViewModel.GentelmanWordSolvedCorrect += OnGentalManWordSolvedCorrect;

            ViewModel.SkipSolvedLetterChanged -= OnSkipSolvedLetterChanged;
            ViewModel.SkipSolvedLetterChanged += OnSkipSolvedLetterChanged;

            ViewModel.WordChanged += OnWordChanged;
            ViewModel.SetWordInCrossword -= OnSetWordInCrossword;
            ViewModel.SetWordInCrossword += OnSetWordInCrossword;

            ViewModel.RemoveWordFromCrossword -= OnClearWordForPlace;
            ViewModel.RemoveWordFromCrossword += OnClearWordForPlace;

     
            // Only WordSearch and Chainword puzzles listen for the activity's TryOpenDrawer event,
            // and OnPause removes the handler under the same condition.
            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordSearch || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Chainword)
            {
                ((MainDashboardActivity)Activity).TryOpenDrawer -= OnTryOpenDrawler;
                ((MainDashboardActivity)Activity).TryOpenDrawer += OnTryOpenDrawler;
            }
            // Runs the word-changed handler once so the circle keyboard matches the current word
            // as soon as the page resumes.
            if (_circleKeyboard != null)
            {
                OnWordChanged();
            }
            // The subscriptions are made on a thread-pool task. The 300 ms delay means the
            // CrosswordModel subscription, which can start InitCrossword, comes after the solved
            // and opponent subscriptions are in place.
            Task.Run(async () =>
            {
                // When CrosswordSolved turns true, StandartFlow decides between the standard
                // post-solve handling and the other one; a change to false does nothing.
                _crosswordCompleted = ViewModel.WeakSubscribe(() => ViewModel.CrosswordSolved, (sender, eventArgs) =>
                {
                    if (ViewModel.CrosswordSolved)
                    {
                        if (!ViewModel.StandartFlow)
                        {
                            HandleAfterSolveCrossword();
                        }
                        else
                        {
                            HandleAfterSolveStandartFlow();
                        }
                    }

                });

                // While the crossword is already solved, the property is assigned its own current
                // value. Whether that notifies the handler above depends on the property's setter.
                if(ViewModel.CrosswordSolved)
                {
                    ViewModel.CrosswordSolved = ViewModel.CrosswordSolved;
                }

                // While an opponent is active, taps on the crossword are locked, and in online
                // games any non-empty selection is cleared in both the view model and the view.
                // Exceptions in that branch are swallowed.
                _opponentActive = ViewModel.WeakSubscribe(() => ViewModel.OpponentActive,
                (sender, eventArgs) =>
                {
                    if (ViewModel.OpponentActive)
                    {
                        try
                        {
                            if (crosswordView != null)
                            {
                                crosswordView.LockTap = true;
                            }

                            if (ViewModel.SelectedWord != null && ViewModel.SelectedWord.Count > 0 && ViewModel.IsOnlineGame)
                            {
                                ViewModel.ClearSelectedWord();
                                ClearCurrentWord();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // When the opponent stops being active, taps are unlocked only if no word
                        // is active.
                        if (activeWord is null)
                        {
                            crosswordView.LockTap = false;
                        }
                    }
                });
                try
                {
                    // An explicit change notification makes the handler above run once with the
                    // current OpponentActive value, so the tap lock reflects the state at resume.
                    ViewModel.RaisePropertyChanged(() => ViewModel.OpponentActive);
                }
                catch (Exception)
                {
                }
                await Task.Delay(300);

                _crosswordReady = ViewModel.WeakSubscribe(() => ViewModel.CrosswordModel, (sender, eventArgs) =>
                {
                    // The crossword is built only while the crossword field is null, so later
                    // model notifications do not rebuild it.
                    if (crossword is null)
                        InitCrossword();
                });
                // Assigns the model to itself after subscribing; as with CrosswordSolved, any
                // notification depends on the setter.
                ViewModel.CrosswordModel = ViewModel.CrosswordModel;         
            });

        }

        public override void OnPause()
        {
            base.OnPause();
            // Marks the page hidden before the subscriptions are released.
            PageVisible = false;

            // Disposing the weak subscriptions stops the solved, opponent and model handlers from
            // running while paused.
            _crosswordReady?.Dispose();
            _crosswordCompleted?.Dispose();
            _opponentActive?.Dispose();

            // These are the same handlers OnResume attached, so a later resume starts from a clean
            // set of subscriptions.
            ViewModel.WordChanged -= OnWordChanged;
            ViewModel.SetWordInCrossword -= OnSetWordInCrossword;
            ViewModel.SkipSolvedLetterChanged -= OnSkipSolvedLetterChanged;
            ViewModel.GentelmanWordSolvedCorrect -= OnGentalManWordSolvedCorrect;
            ViewModel.RemoveWordFromCrossword -= OnClearWordForPlace;

          
            if (ViewModel.CrosswordModel.PuzzleType == PuzzleType.WordSearch || ViewModel.CrosswordModel.PuzzleType == PuzzleType.Chainword)
            {

                ((MainDashboardActivity)Activity).TryOpenDrawer -= OnTryOpenDrawler;

            }
        }



        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // Orientation-dependent properties are updated, then the zoomed cell and centre image
            // are hidden, all before the base class handles the new configuration.
            OnChangeOrientationProperties();
            ForceHideCellZoom(true, false);

            HideZoomableCenterImage();
            base.OnConfigurationChanged(newConfig);
        }

        public override void OnViewStateRestored(Bundle savedInstanceState)
        {

            base.OnViewStateRestored(savedInstanceState);
            // On a first creation the bundle is null, so word is null and nothing is selected. A
            // restored word is selected 800 ms later through a callback posted on the crossword
            // view.
            var word = (Org.Quanelio.Ararat.Core.Crossword.Word)savedInstanceState?.GetParcelable("active_word");
            if (word is not null)
            {
                crosswordView?.PostDelayed(() =>
                {
                    crosswordView?.SelectWord(word);
                }, 800);
            }
        }

    }
}
