/*
 * A typical dashboard dialog whose behaviour comes entirely from DashboardDialogBasicView,
 * registered for MvvmCross dialog presentation.
 */
using Android.Runtime;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.dashboard.dialog.SettingBaseDialogView")]
    public class DashboardTypicalDialogView : DashboardDialogBasicView<DashboardTypicalDialogViewModel>
    {           
        public DashboardTypicalDialogView()
        {
        }
    }
}
