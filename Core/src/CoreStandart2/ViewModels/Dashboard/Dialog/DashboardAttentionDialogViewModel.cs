/*
 * Attention dialog that adds nothing to DashboardDialogBasicViewModel and inherits all of its
 * behavior.
 */
using Core.ViewModels.Dashboard.QuestionDialog;

namespace CoreStandart2.ViewModels.Dashboard.Dialog
{
    public class DashboardAttentionDialogViewModel : DashboardDialogBasicViewModel
    {
        public DashboardAttentionDialogViewModel() : base()
        {

        }
    }
}
