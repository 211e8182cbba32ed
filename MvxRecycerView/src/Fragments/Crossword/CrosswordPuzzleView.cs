/*
 * Shows a crossword as a drag-and-drop board with two columns: a square grid of cells and a
 * shuffled strip of extra pieces, both built from the view model's CrosswordModel. Once the
 * activity exists, a ConstraintSet places the grid container, hint button, timer and board for the
 * chosen orientation. AddColumn then adds the grid and the strip in an order that depends on that
 * orientation, and a configuration change repeats all of this. Tapping a grid cell toggles a
 * single selection, which the hint button and the view model's SolveCrossword event act on. Every
 * real drag writes both lists back to the model and saves progress, and a solved crossword
 * inflates a finger overlay over the grid.
 */
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Core.Enums;
using Core.Infastructure;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels.Dashboard;
using CoreStandart2.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.WeakSubscription;
using MvxRecycerView.Adapters;
using MvxRecycerView.Views;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Woxthebox.Draglistview;
using static Com.Woxthebox.Draglistview.BoardView;
using Core.Models;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Holders;
using AndroidColor = Android.Graphics.Color;

namespace MvxRecycerView.Fragments.Crossword
{
    /// <summary>
    /// Presented inside the dashboard activity's mainDashboardContainer, added to the back stack,
    /// with card-flip animations for enter, exit, pop-enter and pop-exit.
    /// </summary>
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.mainDashboardContainer, true, Resource.Animation.card_flip_right_in, Resource.Animation.card_flip_left_out, Resource.Animation.card_flip_left_in, Resource.Animation.card_flip_right_out, popBackStack: MvvmCross.Platforms.Android.Presenters.Attributes.MvxPopBackStack.Auto)]
    [Register("mvxrecycerview.fragments.CrosswordPuzzleView")]
    public class CrosswordPuzzleView : BasePuzzleView<CrosswordPuzzleViewModel>, IBoardListener, IBoardCallback
    {
        /// <summary>
        /// Share of the smaller screen side given to the grid: 90 in portrait, 75 in landscape.
        /// ColumnWidth and CellSize both read it, so cells and grid frame shrink together after
        /// rotation.
        /// </summary>
        private int gridSizePercentage => IsPortaite ? 90 : 75;
        private CustomBoardView _boardView;
        /// <summary>
        /// Static, so ids keep growing across both lists, every rebuild of the board and every
        /// instance of this fragment; a rebuilt board never reuses earlier ids.
        /// </summary>
        private static int sCreatedItems;
        private ConstraintSet constraintSet;
        private ConstraintLayout _container;
        private ViewStub completedCrosswordConatiner;
        /// <summary>
        /// Weak subscription to CrosswordSolved, created in OnResume and disposed in OnPause, so it
        /// is alive only while the fragment is resumed.
        /// </summary>
        private IDisposable _crosswordCompleted;
        /// <summary>
        /// Stays null until the completion overlay is placed; the OnResume handler tests it so the
        /// overlay is set up at most once while this field is held.
        /// </summary>
        private ViewStub completedCrosswordFinger;
        private SoundImageView _hintButton;

        #region Android lifeCicle

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            //полностью выкл меню
            ((MainDashboardActivity)Activity).DisableDrawler(true);
            // BindingInflate, rather than the plain inflater, lets the layout's MvvmCross bindings
            // attach to this fragment's view model.
            var v = this.BindingInflate(Resource.Layout.fragment_crossword_puzzle, null);
            _container = v.FindViewById<ConstraintLayout>(Resource.Id.puzzleContainer);
            _boardView = v.FindViewById<CustomBoardView>(Resource.Id.board_view);
            _hintButton = v.FindViewById<SoundImageView>(Resource.Id.wordHintPuzzle);

            // Registering this fragment as both listener and callback is what makes
            // OnItemDragEnded save progress and makes the CanDrag/CanDrop checks guard solved grid
            // cells.
            _boardView.SetBoardListener(this);
            _boardView.SetBoardCallback(this);
            return v;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Removing before adding keeps exactly one handler attached even if OnViewCreated runs
            // again on the same fragment.
            ViewModel.SolveCrossword -= OnCrosswordSolved;
            ViewModel.SolveCrossword += OnCrosswordSolved;
            _hintButton.Click -= HintButton_Click;
            _hintButton.Click += HintButton_Click;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Mirrors the attach in OnViewCreated so the view model does not keep calling into a
            // destroyed view.
            _hintButton.Click -= HintButton_Click;
            ViewModel.SolveCrossword -= OnCrosswordSolved;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Columns are built here instead of in OnCreateView because the sizing in AddColumn
            // reads Activity.Resources, and the landscape constraints need _container and
            // _boardView already found.
            InitBoardAndButton();
        }

        protected override void ChangeOrientation(ApplicationSetting setting)
        {
            // A null setting leaves the requested orientation and the board unchanged.
            if (setting == null)
            {
                return;
            }
            // Portrait only locks the activity orientation; the board itself is not rebuilt here.
            if (setting.OrientationProgram == Core.Enums.OrientationProgram.Portrait)
            {
                Activity.RequestedOrientation = ScreenOrientation.Portrait;
            }
            else
            {
                // While the device is still in portrait, landscape is requested and the method
                // returns before touching constraints or columns, so the board is laid out for
                // landscape only on a call made once the screen is already landscape.
                if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    Activity.RequestedOrientation = ScreenOrientation.Landscape;
                    return;
                }
                // Также с учетом пользовательских настроек
                if (setting.OrientationProgram == OrientationProgram.LandscapeLeft)
                {
                    // Constraints go first so the containers are placed before the columns sized
                    // from screen metrics are added.
                    SetOrintationLandscapeLeft();
                    SetBoardLandscapeLeft();
                }
                else
                {
                    SetOrintationLandscapeRight();
                    SetBoardLandscapeRight();
                }
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Every configuration change rebuilds constraints and board. Passing true lets the
            // portrait constraints be reapplied, which the first build from OnActivityCreated
            // skips, keeping the constraints as inflated there.
            InitBoardAndButton(changePortView: true);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The handler runs on CrosswordSolved change notifications and shows the completion
            // overlay only when the crossword is solved and the finger stub has not been taken
            // yet.
            _crosswordCompleted = ViewModel.WeakSubscribe(() => ViewModel.CrosswordSolved,
                (sender, eventArgs) =>
                {
                    if (ViewModel.CrosswordSolved && completedCrosswordFinger == null)
                    {
                        ShowCompletedMenu();
                    }
                });
            if (ViewModel.CrosswordSolved)
            {
                ViewModel.CrosswordSolved = ViewModel.CrosswordSolved;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // Ends the subscription; the null check covers a pause before any resume set the
            // field.
            _crosswordCompleted?.Dispose();
        }

        private void HintButton_Click(object sender, EventArgs e)
        {
            // The hint only needs to know whether a grid cell is selected; what the hint then does
            // is left to GoToHint.
            var selected = _boardView.GridList.FirstOrDefault(a => a.Selected);
            ViewModel.WordIsSelected = selected != null;
            ViewModel.GoToHint.Execute(null);
        }
        #endregion


        #region Event

        //разгадали кроссворд. ищем клетку по позиции и выбранной сетке. И на нее перемещаем разгаданное слово
        private void OnCrosswordSolved(SolveCrosswordType type)
        {
            // The selected cell's index in the grid list is taken as the target position, and the
            // piece whose Position equals that index is sought, first in the grid list and then in
            // the extra list. Example: grid is column 0 and cell 7 is selected. If the extra list
            // holds the piece with Position 7 at index 3, then startPoisition is 1 and
            // endPposition is 3, and the piece moves from column 1 row 3 to column 0 row 7.
            var isGrid = false;
            var startPoisition = -1;
            var endPposition = -1;
            var fromItem = _boardView?.GridList?.FirstOrDefault(a => a.Selected);
            // Without a selected cell there is nothing to place, so the event is ignored.
            if (fromItem == null) return;
            var selectedPosition = _boardView.GridList.IndexOf(fromItem);
            // Which board column holds the grid depends on orientation (landscape-left adds the
            // strip first), so the column index is asked of the board instead of fixed.
            var startGridList = _boardView.IsGridList(0) ? 0 : 1;
            var endPosition = selectedPosition;

            // A match in the grid itself means the piece already sits in the grid, possibly in the
            // selected cell.
            var oppositeItem = _boardView.GridList.FirstOrDefault(a => a.Position == selectedPosition);
            if (oppositeItem != null)
            {
                startPoisition = startGridList;
                endPposition = _boardView.GridList.IndexOf(oppositeItem);
                isGrid = true;
            }
            else
            {
                isGrid = false;
                oppositeItem = _boardView.AdditionalList.FirstOrDefault(a => a.Position == selectedPosition);
                if (oppositeItem != null)
                {
                    // The piece lives in the other column, so the source column is whichever of 0
                    // and 1 is not the grid.
                    startPoisition = startGridList == 0 ? 1 : 0;
                    endPposition = _boardView.AdditionalList.IndexOf(oppositeItem);
                }
            }

            // Both stay -1 when neither list holds an item with the matching Position; then
            // nothing is unselected, solved or moved.
            if (startPoisition != -1 && endPposition != -1)
            {
                // The cell is unselected and the piece marked solved in its current list before
                // MoveItem runs, so by the time it lands in the grid, CanDragItemAtPosition
                // already refuses to move it.
                UnselectCellAtPosition(fromItem, endPosition);
                SolveCellAtPosition(isGrid, endPposition);
                _boardView.MoveItem(startPoisition, endPposition, startGridList, endPosition, false);
                // When MediaService is null the sound call is skipped and the move still stands.
                MediaService?.WordIsSolved();
            }
        }

        // при разгадывании слова прячем и убираем выбранное
        private void UnselectCellAtPosition(ListItem item, int position)
        {
            // Only the grid adapter is refreshed, since selection is only ever set on grid items.
            item.Selected = false;
            _boardView.GridRecyclerView.GetAdapter().NotifyItemChanged(position);
        }

        #endregion

        #region Solve

        /// <summary>
        /// Marks every grid cell solved and redraws the whole grid; the extra list is left as it
        /// is.
        /// </summary>
        private void SolveAllCrossword()
        {
            //меняем все на раскрыто
            if (_boardView?.GridList?.Any() == true)
            {
                foreach (var item in _boardView.GridList)
                {
                    item.Solved = true;
                }
            }
            // The redraw runs even when the grid list is empty or missing; only the board and
            // recycler are null-checked, not the adapter.
            _boardView?.GridRecyclerView?.GetAdapter().NotifyDataSetChanged();
        }

        private void SolveCellAtPosition(bool gridList, int position)
        {
            //убираем уровень заполнение у клетки по которой кликнули
            if (gridList)
            {
                // position is an index into whichever list gridList picks, and the matching
                // adapter is refreshed for that single item.
                _boardView.GridList[position].Solved = true;
                _boardView.GridRecyclerView.GetAdapter().NotifyItemChanged(position);
            }
            else
            {
                _boardView.AdditionalList[position].Solved = true;
                _boardView.AdditionalRecyclerView.GetAdapter().NotifyItemChanged(position);
            }
        }
        // показываем меню + убираем разгаданные слова + отмечаем анимацию
        private void ShowCompletedMenu()
        {
            // The fragment's binding context is pushed only for the duration of the using block;
            // the posted action runs later, after the block has exited.
            using (new MvvmCross.Binding.BindingContext.MvxBindingContextStackRegistration<MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext>(this.BindingContext))
            {
                // Post defers the work until after the pending layout pass, so the grid's Left,
                // Top and LayoutParameters hold their laid-out values.
                _boardView?.Post(() =>
                {
                    // ищем квадрат для пальца
                    var gridView = _boardView?.GridRecyclerView;
                    if (gridView == null) return;
                    var visibleBounds = new Rect();
                    gridView.GetLocalVisibleRect(visibleBounds);
                    // The grid's offset inside its parent plus the parent's own offset gives its
                    // position two levels up, the frame the finger stub's margins are measured in.
                    var left = gridView.Left + (gridView.Parent as View).Left;
                    var top = gridView.Top + (gridView.Parent as View).Top;
                    var width = gridView.LayoutParameters.Height;
                    var height = gridView.LayoutParameters.Width;
                    // For a 900 px square grid, wordSize is 585 and each margin adds 157 (315
                    // split in two by integer division), centring a square 65% as wide as the
                    // grid.
                    var wordSize = (int)(width * 0.65);
                    var finalTopMargin = top + (width - wordSize) / 2;
                    var finalLeftMargin = left + (height - wordSize) / 2;
                    // FindViewById finds the stub only while it is not yet inflated. Storing it in
                    // the field also stops the OnResume handler from starting this again.
                    completedCrosswordFinger = this.View.FindViewById<ViewStub>(Resource.Id.completedCrosswordFinger);
                    var param = (ConstraintLayout.LayoutParams)completedCrosswordFinger.LayoutParameters;
                    param.TopMargin = finalTopMargin;
                    param.LeftMargin = finalLeftMargin;
                    param.Height = wordSize;
                    param.Width = wordSize;
                    completedCrosswordFinger.LayoutParameters = param;
                    completedCrosswordFinger?.Inflate();
                    MediaService.CrosswordIsSolved();
                    // Finally every grid cell is marked solved, so CanDragItemAtPosition rejects
                    // any further drag in the grid.
                    SolveAllCrossword();
                });
            }
        }

        #endregion

        #region Init

        /// <summary>
        /// Copies each grid model into a ListItem in model order, taking a new id from the static
        /// counter. A null or empty model list leaves the passed list unchanged.
        /// </summary>
        private void InitGridList(ref List<ListItem> list)
        {
            if (ViewModel.CrosswordModel.PuzzleGridModel?.Any() == true)
            {
                foreach (var model in ViewModel.CrosswordModel.PuzzleGridModel)
                {
                    long id = sCreatedItems++;
                    list.Add(new ListItem(id, "Item " + id, model.Empty, model.Values, model.Position, model.Solved));
                }

            }
        }

        private void InitAdditionalList(ref List<ListItem> list)
        {
            if (ViewModel.CrosswordModel.PuzzleAdditionalListModel?.Any() == true)
            {
                // Shuffle is called on the model's own list, and the items are then read from that
                // same list, so each board rebuild can order the strip differently.
                ViewModel.CrosswordModel.PuzzleAdditionalListModel.Shuffle();
                foreach (var model in ViewModel.CrosswordModel.PuzzleAdditionalListModel)
                {
                    long id = sCreatedItems++;
                    list.Add(new ListItem(id, "Item " + id, model.Empty, model.Values, model.Position, model.Solved));
                }
            }
        }

        /// <summary>
        /// Builds one board column: the grid when gridLayout is true, otherwise the extra strip.
        /// Sizes follow the smaller screen side. Example: portrait at 1080 px wide gives
        /// columnWidth 1080 × 0.9 = 972, and with 9 items per row cellSize is 108.
        /// </summary>
        private void AddColumn(bool gridLayout)
        {
            // Passed to SimpleGridView as its grid size.
            var size = ViewModel.CrosswordModel.PuzzleGridSize;
            var maxItemsInOneRow = ViewModel.CrosswordModel.PuzzleItemsInOneRow;
            var list = new List<ListItem>();
            if (gridLayout)
            {
                InitGridList(ref list);
            }
            else
            {
                InitAdditionalList(ref list);
            }
            var _ = Resources;

            var portait = IsPortaite;

            var smallerSide = SmallerSideSize(portait);
            // Called with true whatever gridLayout is, so the grid background and grid recycler
            // always get the percentage-scaled width.
            var columnWidth = ColumnWidth(true, smallerSide);
            var cellSize = CellSize(smallerSide, maxItemsInOneRow);
            var gridAdditionalDif = (int)Activity.Resources.GetDimension(Resource.Dimension.margin_constraint);
            var scrolledPadding = (int)Activity.Resources.GetDimension(Resource.Dimension.scroll_padding);

            // The strip's thickness across its scroll axis is one cell plus margin_constraint on
            // both sides; with a 108 px cell and a 10 px margin that is 128 px.
            var cellSizeWithPadding = (gridAdditionalDif * 2) + cellSize;
            var puzzleAdapter = new PuzzleAdapter(list, Resource.Layout.item_puzzle, Resource.Id.itemPuzzle, 2131492961, true, gridLayout, cellSize);
            // The same handler is attached to both the grid and the strip adapters.
            puzzleAdapter.ItemClick += ListAdapter_ItemClick;

            // The grid uses maxItemsInOneRow spans. The strip scrolls horizontally in portrait,
            // lying under the grid, and vertically in landscape, standing beside it.
            var layoutManager = gridLayout ? new GridLayoutManager(Activity, maxItemsInOneRow) : new LinearLayoutManager(Activity, portait ? LinearLayoutManager.Horizontal : LinearLayoutManager.Vertical, false);
            ViewGroup.LayoutParams containerParameters = null;
            // ставим размер под грид
            if (portait)
            {
                // The grid takes the remaining space through weight 1 with size 0 on the weighted
                // axis, while the strip keeps the fixed cellSizeWithPadding thickness.
                if (gridLayout)
                {
                    containerParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 0, 1);
                }
                else
                {
                    containerParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, (int)cellSizeWithPadding);
                }
            }
            else
            {
                if (gridLayout)
                {
                    containerParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1);
                }
                else
                {
                    containerParameters = new FrameLayout.LayoutParams((int)cellSizeWithPadding, FrameLayout.LayoutParams.MatchParent);
                }
            }

            //рисуем разделитель между айтемами для доп поля
            DividerItemDecoration itemDecoration = null;
            // Only the strip gets a divider between items; the grid's itemDecoration stays null.
            if (!gridLayout)
            {
                itemDecoration = new DividerItemDecoration(Activity, portait ? LinearLayout.Horizontal : LinearLayout.Vertical);
                itemDecoration.Drawable = ContextCompat.GetDrawable(Activity, Resource.Drawable.divider_puzzle);
            }

            SimpleGridView backGriView = null;
            View whiteBackGroudn = null;
            RelativeLayout.LayoutParams recyclerParams = null;
            if (gridLayout)
            {        // рисуем белый квадрат с сеткой под грид
                // The white grid background is a columnWidth square centred in the parent, the
                // same size and centring as the recycler placed over it.
                InitGridBackgroundView(ref backGriView, size, columnWidth);

                recyclerParams = new RelativeLayout.LayoutParams((int)columnWidth, (int)columnWidth);
                recyclerParams.AddRule(LayoutRules.CenterInParent);
            }
            else
            {
                whiteBackGroudn = new View(Activity);
                var p = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
                p.AddRule(LayoutRules.CenterInParent);

                //самый нижний, декорированный белый квадарат для всего доп поля
                var backgroundMarginBorders = (int)Activity.Resources.GetDimension(Resource.Dimension.margin_recycler);
                // The recycler is inset 1.3 times as far as the white background, so the
                // background shows past the first and last items; a 20 px margin gives 26 px for
                // the recycler.
                var backgroundMarginPuzze = (int)(backgroundMarginBorders * 1.3f);
                if (portait)
                {
                    recyclerParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.WrapContent);
                    recyclerParams.AddRule(LayoutRules.CenterInParent);
                    recyclerParams.SetMargins(backgroundMarginPuzze, 0, backgroundMarginPuzze, 0);
                    p.SetMargins(backgroundMarginBorders, 0, backgroundMarginBorders, 0);
                }
                else
                {
                    recyclerParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.MatchParent);
                    recyclerParams.AddRule(LayoutRules.CenterHorizontal);
                    recyclerParams.SetMargins(0, backgroundMarginPuzze, 0, backgroundMarginPuzze);
                    p.SetMargins(0, backgroundMarginBorders, 0, backgroundMarginBorders);
                }
                whiteBackGroudn.LayoutParameters = p;
            }

            // For the grid, -1 goes to the column background, scroll bar style and vertical
            // padding, where the strip gets a drawable, a style and gridAdditionalDif / 1.5. Item
            // removal and reorder-blocking during drag apply only to the grid.
            var newBoard = ColumnProperties.Builder.NewBuilder(puzzleAdapter)
                                                   .SetLayoutManager(layoutManager)
                                                   .SetHasFixedItemSize(false)
                                                   .SetColumnBackgroundResource(gridLayout ? -1 : Resource.Drawable.additional_list_background)
                                                   .SetItemsSectionBackgroundColor((int)AndroidColor.Transparent)
                                                   .SetRemoveItemsOnDragging(gridLayout)
                                                   .SetDisableReorderWhenDragging(gridLayout)
                                                   .SetContainerLayoutParams(containerParameters)
                                                   .AddItemDecoration(itemDecoration)
                                                   .SetClipToPadding(gridLayout)
                                                   .SetStartPadding(gridLayout ? 0 : scrolledPadding)
                                                   .SetBackgroundView(backGriView).SetRecyclerLayoutParams(recyclerParams)
                                                   .SetScrollBarStyle(gridLayout ? -1 : (portait ? 2131165429 : 2131165430))
                                                   .SetVerticalPadding(gridLayout ? -1 : (int)(gridAdditionalDif / 1.5f))
                                                   .SetFullBackgroundView(whiteBackGroudn)
                                                   .Build();

            // The column index is the order of AddColumn calls, which is why the SetBoard methods
            // differ in call order.
            _boardView.AddColumn(newBoard);
        }

        /// <summary>
        /// A tap toggles a single selection. Taps on solved cells are ignored. Any other tap first
        /// clears the current selection, and then selects the tapped cell unless it was the one
        /// just cleared. Example: cell 4 selected, tap 4 leaves nothing selected; tap 6 moves the
        /// selection to 6.
        /// </summary>
        private void ListAdapter_ItemClick(object sender, View view)
        {
            try
            {
                var gridRecycler = _boardView.GridRecyclerView;
                var adapter = (PuzzleAdapter)gridRecycler.GetAdapter();
                var posItem = gridRecycler.GetChildLayoutPosition(view);
                if (adapter.ItemList[posItem].Solved) return;
                var itemWithSelected = adapter.ItemList.FirstOrDefault(a => a.Selected);
                // -2 never equals a layout position (GetChildLayoutPosition gives -1 when
                // unknown), so with no previous selection the tapped cell is always selected.
                var posSelect = -2;
                if (itemWithSelected != null)
                {
                    posSelect = adapter.ItemList.IndexOf(itemWithSelected);
                    adapter.ItemList[posSelect].Selected = false;
                    adapter.NotifyItemChanged(posSelect);
                }
                //если не нажали на тот же слот
                if (posSelect != posItem)
                {
                    adapter.ItemList[posItem].Selected = true;
                    adapter.NotifyItemChanged(posItem);
                }
            }
            catch (Exception)
            {
            }
        }




        #endregion

        #region helperMethod

        /// <summary>
        /// Read fresh from the current configuration on each access, so it follows rotation.
        /// </summary>
        private bool IsPortaite => Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait;


        /// <summary>
        /// With gridLayout false the size is returned as is.
        /// </summary>
        private float ColumnWidth(bool gridLayout, int size) => gridLayout ? size * (((float)gridSizePercentage) / 100) : size;

        /// <summary>
        /// Uses screen width in portrait and screen height in landscape as the smaller side.
        /// </summary>
        private int SmallerSideSize(bool isPortrait) => isPortrait ? Resources.DisplayMetrics.WidthPixels : Resources.DisplayMetrics.HeightPixels;

        //множителя 0.75f + так как будет паддинг между клетками мы его уменьшаем

        private float CellSize(int size, int countItemsInRow) => size * (((float)gridSizePercentage) / 100) / countItemsInRow;

        /// <summary>
        /// Builds a white SimpleGridView for gridSize with the grid_stroke_width line width, sized
        /// to a columnWidth square and centred in its parent.
        /// </summary>
        private void InitGridBackgroundView(ref SimpleGridView gridView, int gridSize, float columnWidth)
        {
            gridView = new SimpleGridView(Activity, gridSize);
            gridView.SetBackgroundColor(Color.White);
            gridView.SetStrokeWidth(Resources.GetDimension(Resource.Dimension.grid_stroke_width));
            RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams((int)columnWidth, (int)columnWidth);
            layoutParams.AddRule(LayoutRules.CenterInParent);
            gridView.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// Landscape-right layout: the grid container sits at the bottom-end of the container, the
        /// hint button above it aligned to its start, and the timer above the hint with 1.5 times
        /// the spacing (16 px becomes 24). The board fills from the container start to the grid
        /// start, separated by margin_board.
        /// </summary>
        private void SetOrintationLandscapeRight()
        {
            constraintSet = new ConstraintSet();
            // Clone copies the container's current constraints, so only the sides cleared and
            // reconnected below change; ApplyTo writes the result back.
            constraintSet.Clone(_container);
            var constaint = (int)Resources.GetDimension(Resource.Dimension.margin_constraint);
            var gridTextMargin = (int)Resources.GetDimension(Resource.Dimension.margin_recycler);
            var removeMargin = (int)Resources.GetDimension(Resource.Dimension.margin_board);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.puzzleGridContainer, ConstraintSet.Bottom, _container.Id, ConstraintSet.Bottom, constaint);
            constraintSet.Connect(Resource.Id.puzzleGridContainer, ConstraintSet.End, _container.Id, ConstraintSet.End, gridTextMargin);

            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.wordHintPuzzle, ConstraintSet.Bottom, Resource.Id.puzzleGridContainer, ConstraintSet.Top, constaint);
            constraintSet.Connect(Resource.Id.wordHintPuzzle, ConstraintSet.Start, Resource.Id.puzzleGridContainer, ConstraintSet.Start);

            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.challengeTime, ConstraintSet.Bottom, Resource.Id.wordHintPuzzle, ConstraintSet.Top, (int)(constaint * 1.5f));
            constraintSet.Connect(Resource.Id.challengeTime, ConstraintSet.Start, Resource.Id.puzzleGridContainer, ConstraintSet.Start);

            constraintSet.Clear(_boardView.Id, ConstraintSet.Start);
            constraintSet.Clear(_boardView.Id, ConstraintSet.End);
            constraintSet.Clear(_boardView.Id, ConstraintSet.Bottom);
            constraintSet.Connect(_boardView.Id, ConstraintSet.Bottom, _container.Id, ConstraintSet.Bottom);
            constraintSet.Connect(_boardView.Id, ConstraintSet.Start, _container.Id, ConstraintSet.Start);
            constraintSet.Connect(_boardView.Id, ConstraintSet.End, Resource.Id.puzzleGridContainer, ConstraintSet.Start, removeMargin);
            constraintSet.ApplyTo(_container);
        }

        /// <summary>
        /// Mirror of the landscape-right layout: the grid container is at the bottom-start, and the
        /// board runs from the grid's end, plus margin_board, to the container end.
        /// </summary>
        private void SetOrintationLandscapeLeft()
        {
            constraintSet = new ConstraintSet();
            constraintSet.Clone(_container);
            var constaint = (int)Resources.GetDimension(Resource.Dimension.margin_constraint);
            var puzzleGridMargin = (int)Resources.GetDimension(Resource.Dimension.margin_recycler);
            var removeMargin = (int)Resources.GetDimension(Resource.Dimension.margin_board);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.puzzleGridContainer, ConstraintSet.Bottom, _container.Id, ConstraintSet.Bottom, constaint);
            constraintSet.Connect(Resource.Id.puzzleGridContainer, ConstraintSet.Start, _container.Id, ConstraintSet.Start, puzzleGridMargin);

            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.wordHintPuzzle, ConstraintSet.Bottom, Resource.Id.puzzleGridContainer, ConstraintSet.Top, constaint);
            constraintSet.Connect(Resource.Id.wordHintPuzzle, ConstraintSet.Start, Resource.Id.puzzleGridContainer, ConstraintSet.Start);


            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.challengeTime, ConstraintSet.Bottom, Resource.Id.wordHintPuzzle, ConstraintSet.Top, (int)(constaint * 1.5f));
            constraintSet.Connect(Resource.Id.challengeTime, ConstraintSet.Start, Resource.Id.puzzleGridContainer, ConstraintSet.Start);


            constraintSet.Clear(_boardView.Id, ConstraintSet.Start);
            constraintSet.Clear(_boardView.Id, ConstraintSet.End);
            constraintSet.Clear(_boardView.Id, ConstraintSet.Bottom);
            constraintSet.Connect(_boardView.Id, ConstraintSet.Bottom, _container.Id, ConstraintSet.Bottom);
            constraintSet.Connect(_boardView.Id, ConstraintSet.Start, Resource.Id.puzzleGridContainer, ConstraintSet.End, removeMargin);
            constraintSet.Connect(_boardView.Id, ConstraintSet.End, _container.Id, ConstraintSet.End);
            constraintSet.ApplyTo(_container);
        }

        /// <summary>
        /// Portrait layout: the hint at bottom-end, the timer at bottom-start with its bottom
        /// aligned to the hint, the grid container to the right of the timer, and the board across
        /// the full width above the timer, separated by margin_board.
        /// </summary>
        private void SetOrintationPortraite()
        {
            constraintSet = new ConstraintSet();
            constraintSet.Clone(_container);
            var constraint = (int)Resources.GetDimension(Resource.Dimension.margin_constraint);
            var gridMarging = (int)Resources.GetDimension(Resource.Dimension.margin_recycler);
            var removeMargin = (int)Resources.GetDimension(Resource.Dimension.margin_board);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.wordHintPuzzle, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.wordHintPuzzle, ConstraintSet.Bottom, _container.Id, ConstraintSet.Bottom, constraint);
            constraintSet.Connect(Resource.Id.wordHintPuzzle, ConstraintSet.End, _container.Id, ConstraintSet.End, gridMarging);

            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.challengeTime, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.challengeTime, ConstraintSet.Bottom, Resource.Id.wordHintPuzzle, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.challengeTime, ConstraintSet.Start, _container.Id, ConstraintSet.Start, gridMarging);

            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.puzzleGridContainer, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.puzzleGridContainer, ConstraintSet.Bottom, Resource.Id.challengeTime, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.puzzleGridContainer, ConstraintSet.Start, Resource.Id.challengeTime, ConstraintSet.End, constraint);
            constraintSet.Clear(_boardView.Id, ConstraintSet.Start);
            constraintSet.Clear(_boardView.Id, ConstraintSet.End);
            constraintSet.Clear(_boardView.Id, ConstraintSet.Bottom);
            constraintSet.Connect(_boardView.Id, ConstraintSet.Bottom, Resource.Id.challengeTime, ConstraintSet.Top, removeMargin);
            constraintSet.Connect(_boardView.Id, ConstraintSet.Start, _container.Id, ConstraintSet.Start);
            constraintSet.Connect(_boardView.Id, ConstraintSet.End, _container.Id, ConstraintSet.End);
            constraintSet.ApplyTo(_container);

        }

        private void SetBoardLandscapeLeft()
        {
            // The board is cleared before columns are re-added, so rebuilding never stacks extra
            // columns. Here the strip becomes column 0 and the grid column 1.
            _boardView.ClearBoard();
            _boardView.SetCustomDragItem(new PuzzleDragItem(Activity, Resource.Layout.item_puzzle));
            _boardView.SetOrientation(Com.Woxthebox.Draglistview.BoardView.Orientation.LandscapeLeft);
            AddColumn(false);
            AddColumn(true);
        }

        private void SetBoardLandscapeRight()
        {
            // The grid becomes column 0 and the strip column 1.
            _boardView.ClearBoard();
            _boardView.SetCustomDragItem(new PuzzleDragItem(Activity, Resource.Layout.item_puzzle));
            _boardView.SetOrientation(Com.Woxthebox.Draglistview.BoardView.Orientation.LandscapeRight);
            AddColumn(true);
            AddColumn(false);
        }

        private void SetBoardPort()
        {
            _boardView.ClearBoard();
            _boardView.SetCustomDragItem(new PuzzleDragItem(Activity, Resource.Layout.item_puzzle));
            _boardView.SetOrientation(Com.Woxthebox.Draglistview.BoardView.Orientation.Portrait);
            // Same column order as landscape-right: the grid is column 0.
            AddColumn(true);
            AddColumn(false);
        }

        private void InitBoardAndButton(bool changePortView = false)
        {
            // Any other orientation value builds nothing. Portrait constraints are applied only
            // when changePortView is set, so the first build keeps the inflated constraints.
            if (CurrentApplicationSetting.Orientation == OrientationProgram.LandscapeLeft)
            {
                SetOrintationLandscapeLeft();
                SetBoardLandscapeLeft();
            }
            else if (CurrentApplicationSetting.Orientation == OrientationProgram.LandscapeRight)
            {
                SetOrintationLandscapeRight();
                SetBoardLandscapeRight();
            }
            else if (CurrentApplicationSetting.Orientation == OrientationProgram.Portrait)
            {
                if (changePortView)
                {
                    SetOrintationPortraite();
                }
                SetBoardPort();
            }
        }
        /// <summary>
        /// Of the board listener members only OnItemDragEnded acts; the rest are empty.
        /// </summary>
        public void OnColumnDragChangedPosition(int p0, int p1)
        {
        }

        public void OnColumnDragEnded(int p0)
        {
        }

        public void OnColumnDragStarted(int p0)
        {
        }

        public void OnFocusedColumnChanged(int p0, int p1)
        {
        }

        public void OnItemChangedColumn(int p0, int p1)
        {
        }

        public void OnItemChangedPosition(int p0, int p1, int p2, int p3)
        {
        }

        public void OnItemDragEnded(int fromColumn, int fromRow, int toColumn, int toRow)
        {
            // Dropping an item back where it started skips the save.
            if (fromColumn == toColumn && fromRow == toRow)
            {
                return; //не передвинули
            }

            // Both lists are rebuilt from scratch as new CrosswordPuzzleModel lists in their
            // current board order, so the saved progress matches what is on screen, including new
            // positions and solved flags.
            var puzzleGridModel = _boardView.GridList.Select(
                grid => new CrosswordPuzzleModel
                {
                    Empty = grid.Empty,
                    Position = grid.Position,
                    Id = grid.Id,
                    Solved = grid.Solved,
                    Values = grid.GetValues()
                })
                .ToList();
            ViewModel.CrosswordModel.PuzzleGridModel = puzzleGridModel;
            var puzzleAdditionalModel = _boardView.AdditionalList.Select(
                grid => new CrosswordPuzzleModel
                {
                    Empty = grid.Empty,
                    Position = grid.Position,
                    Id = grid.Id,
                    Solved = grid.Solved,
                    Values = grid.GetValues()
                })
                .ToList();
            ViewModel.CrosswordModel.PuzzleAdditionalListModel = puzzleAdditionalModel;
            ViewModel.SaveCurrentProgress();
        }

        public void OnItemDragStarted(int p0, int p1)
        {
        }


        public bool CanDragItemAtPosition(int column, int dragPosition)
        {
            // Only a solved grid cell is blocked. The Count check comes before indexing, so
            // positions past the grid's end, and every strip item, stay draggable.
            return !((_boardView.IsGridList(column) && _boardView.GridList.Count > dragPosition)
                && _boardView.GridList[dragPosition].Solved == true);
        }

        public bool CanDropItemAtPosition(int oldColumn, int oldRow, int newColumn, int newRow)
        {
            // A drop is refused only onto a solved grid cell; drops into the strip or past the
            // grid's end are allowed.
            return !(
                        (_boardView.IsGridList(newColumn) && _boardView.GridList.Count > newRow) && _boardView.GridList[newRow].Solved == true);
        }
        #endregion
    }



}
