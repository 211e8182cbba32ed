/*
 * Two dialog view models. The news dialog takes the image path it shows as its navigation
 * parameter, and the typical dialog adds nothing to its base.
 */
using MvvmCross.ViewModels;
using Core.ViewModels;
using Core.ViewModels.Dashboard;
using Core.ViewModels.Dashboard.QuestionDialog;
using MvvmCross.Commands;
using Core.Helpers;

namespace CoreStandart2.ViewModels.Dashboard.Dialog
{
    public class DashboardNewsViewModel : BaseViewModel<string>
    {
        public override void Prepare(string parameter)
        {
            // Prepare runs with the navigation parameter, which becomes the image path.
            ImagePath = parameter;
        }

        public string ImagePath { get; set; }
    }

    public class DashboardTypicalDialogViewModel : DashboardDialogBasicViewModel
    {
        public DashboardTypicalDialogViewModel()
        {

        }
    }
}
