/*
 * The main dashboard screen, shown in the frameLayout of the dashboard activity. Each time its
 * view is created, it inflates the bound dashboard_main layout and asks the view model to show the
 * application description. After that it calls InitView and InitEvents, which are empty for now.
 * The other lifecycle overrides only call the base class.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.AppBar;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Button;
using Google.Android.Material.TextField;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Helpers;
using MvxRecycerView.Infrastructure.Services;

using Core.ViewModels.Dashboard;
using Core.Helpers;
using MvxRecycerView.Infrastructure.Interfaces;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace MvxRecycerView.Fragments.Dashboard
{
    [Register("mvxrecycerview.fragments.dashboard.DashboardMainView")]
    [Preserve(AllMembers = true)]
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.frameLayout, true,
    Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out, Resource.Animation.slide_in_left, Resource.Animation.slide_out_left)]
    public class DashboardMainView : BaseFragment<DashboardMainViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var v = this.BindingInflate(Resource.Layout.dashboard_main, null);
            // The call sits in OnCreateView, so it runs again every time the view is rebuilt, for
            // example when the user returns to this fragment from the back stack.
            ViewModel.ShowApplicationDescription();
            InitView(v);
            InitEvents();
            return v;
        }

        /// <summary>
        /// InitView and InitEvents are empty hooks that run after inflation, in that order.
        /// </summary>
        public void InitView(View v)
        {
        }

        public void InitEvents()
        {
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        public override void OnStop()
        {
            base.OnStop();
        }
    }
}
