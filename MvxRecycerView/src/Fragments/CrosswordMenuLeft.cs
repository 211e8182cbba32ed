/*
 * Shows the crossword side menu as a fragment in the dashboard activity's menu container, with a
 * bound RecyclerView list. OnCreateView picks a compact layout for Cryptogram and PuzzleForWizard
 * puzzles and the full layout otherwise. It then wires the list, the view model's CloseDrawler
 * event and the activity's FontChanged event, and OnDestroy removes those subscriptions. For the
 * full layout, the menu widths are recomputed from the display size on creation and on every
 * configuration change. For Cryptogram puzzles, the view model can scroll the list through its
 * ScrollList event.
 */
using System;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using Core.ViewModels.Dashboard;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Adapters;
using MvxRecycerView.Infrastructure;
using MvxRecycerView.Infrastructure.Interfaces;
using MvxRecycerView.Views;
using Google.Android.Material.Navigation;
using MvvmCross;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace MvxRecycerView.Fragments
{
    /// <summary>
    /// Presented by MvvmCross as a fragment in menu_content_fragment of the
    /// DashboardAcitvityViewModel host, without being added to the back stack; the int.MinValue
    /// arguments leave the transition animations unset.
    /// </summary>
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.menu_content_fragment, false, int.MinValue, int.MinValue, int.MinValue, int.MinValue, int.MinValue)]
    [Android.Runtime.Register("mvxrecycerview.fragments.CrosswordMenuLeft")]
    public class CrosswordMenuLeft : BaseFragment<CrosswordMenuLeftViewModel>
    {
        /// <summary>
        /// The last position scrolled to; starting at -1 lets the first request for any real
        /// position through.
        /// </summary>
        private int _lastPosition = -1;
        private IMediaService _mediaService;

        private NavigationView _navigation;
        private ConstraintLayout _content;
        private MvxRecyclerView _recyclerView;

        /// <summary>
        /// False while ViewModel is null, which selects the full layout.
        /// </summary>
        private bool SmallViewPuzzleType => ViewModel != null && (ViewModel.PuzzleType == PuzzleType.Cryptogram || ViewModel.PuzzleType == PuzzleType.PuzzleForWizard);

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _mediaService = Mvx.IoCProvider.Resolve<IMediaService>();
            // The base result is discarded; the returned view is the one inflated by
            // BindingInflate below, with no parent root.
            base.OnCreateView(inflater, container, savedInstanceState);
            View v = null;
            if (SmallViewPuzzleType)
            {
                v = this.BindingInflate(Resource.Layout.fragment_crossword_menu_right_small, null);
            }
            else
            {
                v = this.BindingInflate(Resource.Layout.fragment_crossword_menu_left, null);
            }
            // InitView fills _navigation and _content, which initDialogSize later reads in
            // OnViewCreated.
            InitView(v);
            InitEvents();
            InitRecyclerView(v);
            // Paired with the unsubscribe in OnDestroy.
            ViewModel.CloseDrawler += DrawlerAction;
            return v;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel.CloseDrawler -= DrawlerAction;
            DestroyList();
        }
        
        
        public override void OnViewCreated(
            View view,
            Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            initDialogSize();
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Widths depend on orientation and display size, so they are recomputed after a
            // rotation.
            initDialogSize();
        }

        private void InitView(View v)
        {
            _navigation = v.FindViewById<NavigationView>(Resource.Id.navigation);
            _content = v.FindViewById<ConstraintLayout>(Resource.Id.contentDialogMenu);
        }

        private void initDialogSize()
        {
            // The compact layout keeps its own sizes; only the full layout is resized.
            if (SmallViewPuzzleType)
            {
                return;
            }

            // Stretches the navigation view to the full screen width.
            _navigation.LayoutParameters.Width = Resources.DisplayMetrics.WidthPixels;
            _navigation?.RequestLayout();


            // In landscape, the content takes the screen height as its width, e.g. 1080 on a
            // 2340x1080 display; in portrait it takes 90% of the width, e.g. (int)(1080 * 0.9) =
            // 972.
            if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)

            {
                _content.LayoutParameters.Width = Resources.DisplayMetrics.HeightPixels;
            }
            else
            {
                _content.LayoutParameters.Width = (int)(Resources.DisplayMetrics.WidthPixels * 0.9);
            }
        }

        private void InitEvents()
        {
        }

        private void CloseDrawler_Click(object sender, EventArgs e)
        {
            ((MainDashboardActivity)Activity).DrawerLayout.CloseDrawers();
        }

        private void DrawlerAction(bool status)
        {
            // A false status leaves the drawer open and plays no sound.
            if (status)
            {
                ((MainDashboardActivity)Activity).DrawerLayout.CloseDrawers();
                _mediaService?.ClickSound();
            }
        }
        
        /// <summary>
        /// Creates the adapter over this fragment's binding context; FontChanged is removed before
        /// it is added, so running this again on the same activity keeps a single subscription.
        /// </summary>
        private void InitRecyclerView(View view)
        {
            _recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.uiRecyclerView);
            var adapter = new CrosswordMenuAdapter(BindingContext);
            _recyclerView.Adapter = adapter;
            ((MainDashboardActivity)Activity).FontChanged -= OnFontChanged;
            ((MainDashboardActivity)Activity).FontChanged += OnFontChanged;
            // Only Cryptogram puzzles follow ScrollList; DestroyList removes the handler under the
            // same check.
            if (ViewModel.PuzzleType == PuzzleType.Cryptogram)
            {
                ViewModel.ScrollList -= OnScrollList;
                ViewModel.ScrollList += OnScrollList;
            }
        }
        
        private void OnFontChanged()
        {
            // Posting defers the refresh to the UI queue; NotifyDataSetChanged rebinds every row,
            // so the new font applies.
            _recyclerView?.Post(() =>
            {
                ((CrosswordMenuAdapter)_recyclerView?.Adapter).NotifyDataSetChanged();
            });
        }

        private void DestroyList()
        {
            ((MainDashboardActivity)Activity).FontChanged -= OnFontChanged;
            if (ViewModel.PuzzleType == PuzzleType.Cryptogram)
            {
                ViewModel.ScrollList -= OnScrollList;
            }
        }

        private void OnScrollList(int position)
        {
            var lp = (LinearLayoutManager)_recyclerView.GetLayoutManager();
            var firstPosition = lp.FindLastCompletelyVisibleItemPosition();
            // Repeated requests for the position already scrolled to are ignored.
            if (_lastPosition != position)
            {
                _lastPosition = position;
                _recyclerView?.Post(() =>
                {
                    // Puts the requested item at the top of the list with zero offset.
                    lp.ScrollToPositionWithOffset(position, 0);
                });                    
            }
        }
    }
}
