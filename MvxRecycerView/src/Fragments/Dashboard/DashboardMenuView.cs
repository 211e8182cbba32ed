/*
 * The dashboard menu: a RecyclerView whose rows are chosen by MenuTemplateSelector and laid out by
 * a CustomLinearLayoutAdapter. While the fragment is resumed it listens to two view-model events.
 * SoundClick plays a click through the IMediaService resolved from the container. ScrollToTop
 * scrolls the list back to its first item after a short delay. It subscribes in OnResume and
 * unsubscribes in OnPause, so the events reach the view only while it is visible.
 */
using Android.OS;
using Android.Views;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvxRecycerView.Helpers;
using MvxRecycerView.Infrastructure.Services;

using Core.ViewModels.Dashboard;
using Android.Widget;
using Core.Helpers;
using MvxRecycerView.Infrastructure.Interfaces;

namespace MvxRecycerView.Fragments.Dashboard
{
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.frameLayout, true,
    Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out, Resource.Animation.slide_in_left, Resource.Animation.slide_out_left)]
    public class DashboardMenuView : BaseFragment<DashboardMenuViewModel>
    {
        IMediaService mediaService;
        private MvxRecyclerView _menu;
        private CustomLinearLayoutAdapter _layoutManager;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The media service is resolved each time the view is created, before inflation.
            mediaService = MvvmCross.Mvx.Resolve<IMediaService>();
            base.OnCreateView(inflater, container, savedInstanceState);
            var v = this.BindingInflate(Resource.Layout.dashboard_menu, null);
            _menu = v.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView); 
            _layoutManager = new CustomLinearLayoutAdapter(Activity);
            // The layout manager is kept in a field because ScrollListToTop calls its
            // ScrollToPositionWithOffset later.
            _menu.SetLayoutManager(_layoutManager);
            _menu.ItemTemplateSelector = new Adapters.TemplateSelectors.MenuTemplateSelector();
            return v;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Removing a handler that is not subscribed does nothing, so detaching again here is
            // harmless after OnPause has already done it.
            ViewModel.SoundClick -= SoundClick;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (ViewModel != null)
            {
                // Each handler is removed before it is added, so calling OnResume more than once
                // never leaves a handler attached twice. Otherwise one event would play the sound
                // twice.
                ViewModel.SoundClick -= SoundClick;
                ViewModel.ScrollToTop -= ScrollListToTop;
                ViewModel.SoundClick += SoundClick;
                ViewModel.ScrollToTop += ScrollListToTop;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            ViewModel.SoundClick -= SoundClick;
            ViewModel.ScrollToTop -= ScrollListToTop;
        }

        private void ScrollListToTop()
        {
			// The scroll is posted 250 ms later on the list's UI queue, which gives pending list
			// updates time to lay out first. The null check covers a call that comes after the
			// view is gone.
			_menu?.PostDelayed(() =>
			{
                // Position 0 with offset 0 puts the first item flush with the top edge.
                _layoutManager.ScrollToPositionWithOffset(0, 0);
            }, 250);
        }

        private void SoundClick()
        {
            mediaService?.ClickSound();
        }
    }
}
