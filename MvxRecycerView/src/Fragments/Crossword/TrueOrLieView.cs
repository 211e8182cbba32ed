using Android.OS;
using Android.Runtime;
using Android.Views;
using Core.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Crossword;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Views;

namespace MvxRecycerView.Fragments.Crossword
{
    /// <summary>
    /// True-or-false screen. Its layout binds the statement, the answer buttons, the result banner
    /// and the reveal prompt straight to the view model; back handling and the duel check come from
    /// BasePuzzleView. It is shown in normal_view, where ActivePageService looks for it.
    /// </summary>
    [MvxFragmentPresentation(typeof(DashboardAcitvityViewModel), Resource.Id.normal_view, true)]
    [Register("mvxrecycerview.fragments.TrueOrLieView")]
    public class TrueOrLieView : BasePuzzleView<TrueOrLieViewModel>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The screen has no side menu, so the drawer stays locked closed.
            ((MainDashboardActivity)Activity).DisableDrawler(true);
            return this.BindingInflate(Resource.Layout.fragment_true_or_lie, null);
        }
    }
}
