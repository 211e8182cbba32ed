using System.Threading.Tasks;

namespace Core.Infastructure.Abstraction
{
    /// <summary>
    /// Contract for the platform dialogs: error text, confirm dialog and progress spinner.
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Completes with true when OK is pressed and false when the dialog is cancelled.
        /// </summary>
        Task<bool> ShowErrorText(string text, bool canceledOnTouchOutside = true, bool centerText = false);

        /// <summary>
        /// Completes with true for ok and false for cancel; an empty cancel label shows no cancel
        /// button.
        /// </summary>
        Task<bool> DisplayConfirmDialog(string title = "", string message = "", string ok = "OK", string cancel = "Отменить",
            bool centerTitle = false,
            bool closeOnConfirm = true,
            bool canceledOnTouchOutside = true);

        void ProgressDialog(bool show, string title = "", string message = "", bool invoke = true, bool cancelToucable = true);

        /// <summary>
        /// False when no confirm dialog is showing; otherwise it is closed as cancelled.
        /// </summary>
        bool HideDisplayConfirmDialog();

        void Dispose();
    }
}
