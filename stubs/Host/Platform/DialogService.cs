// Stand-in for the phone's dialogs (MvxRecycerView's DialogService, IDialogService): the text is printed and the answer is the host's next line (or its queue of answers).
using System.Threading.Tasks;
using Core.Infastructure.Abstraction;

namespace CrosswordHost.Platform
{
    /// <summary>
    /// As on the phone a new instance is made on each resolve; the open dialog is kept by the
    /// host, one at a time, and a new dialog answers the previous one with false.
    /// </summary>
    public class DialogService : IDialogService
    {
        private readonly Host _host;

        public DialogService(Host host)
        {
            _host = host;
        }

        // Ok gives true; cancel (a touch outside the dialog on the phone) gives false.
        public Task<bool> ShowErrorText(string text, bool canceledOnTouchOutside = true, bool centerText = false)
            => _host.Ask(this, text, "Ok", "");

        public Task<bool> DisplayConfirmDialog(string title = "", string message = "", string ok = "OK", string cancel = "Отменить",
            bool centerTitle = false,
            bool closeOnConfirm = true,
            bool canceledOnTouchOutside = true)
            => _host.Ask(this, string.IsNullOrEmpty(title) ? message : title + ": " + message, ok, cancel);

        public void ProgressDialog(bool show, string title = "", string message = "", bool invoke = true, bool cancelToucable = true)
            => _host.Print(show ? $"[progress] {title} {message}".TrimEnd() : "[progress] hidden");

        public bool HideDisplayConfirmDialog() => _host.CancelDialog();

        // The phone dismisses this instance's dialog without answering it.
        public void Dispose() => _host.DropDialog(this);
    }
}
