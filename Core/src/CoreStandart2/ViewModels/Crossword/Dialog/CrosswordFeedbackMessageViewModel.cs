using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using Core.ViewModels;

namespace CoreStandart2.ViewModels.Crossword.Dialog
{
    /// <summary>
    /// Feedback dialog that makes sure it is also closed through navigation when the view is
    /// destroyed some other way.
    /// </summary>
    public class CrosswordFeedbackMessageViewModel : BaseViewModel<object, object>
    {
        private bool _closedManually;

        protected override async Task OnClose()
        {
            _closedManually = true;
            await navigation.Close(this, null);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // When the view is finishing without a manual close, close through navigation here so
            // the navigation service still gets a result.
            if (!_closedManually && viewFinishing)
                Task.Run(async () => { await OnClose(); });
            base.ViewDestroy(viewFinishing);
        }

        public override void Prepare(object parameter)
        {
        }
    }
}
