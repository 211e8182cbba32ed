/*
 * Shows alert, confirmation, progress and toast UI on the current activity's UI thread and hands
 * dialog outcomes back as Task<bool>. The confirm and error dialogs keep separate pending sources
 * (tcs, tcsError) but share one alert field, so opening either one dismisses the other. Opening an
 * error text also resolves a pending confirm with false. A positive button completes true, while
 * negative, back or touch outside completes false. One static ProgressDialog is reused and rebuilt
 * when the current activity changes. Failures are reported to App Center Crashes, and an
 * ObjectDisposedException during setup leads to one more attempt to build the dialog.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Core.Infastructure.Abstraction;
using Java.Lang;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using Plugin.CurrentActivity;
using System;
using System.Threading.Tasks;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Color = Android.Graphics.Color;

namespace MvxRecycerView.Infrastructure.Implementation
{
    [Core.Preserve(AllMembers = true)]
    public class DialogService : Java.Lang.Object, IDialogService, IDialogInterfaceOnShowListener
    {
        /// <summary>
        /// Invoked with true when the user cancels a progress dialog that was shown with invoke
        /// set.
        /// </summary>
        public Action<bool> OwnerRequestCancel {get; set;}
        public Action<bool> StatusConfirmed {get; set;}

        TaskCompletionSource<bool> tcs;
        TaskCompletionSource<bool> tcsError;
        private AlertDialog alert;
        /// <summary>
        /// Positive button taken in OnShow for confirm dialogs that stay open; Dispose unhooks and
        /// releases it.
        /// </summary>
        private Button customPositiveButton;

        /// <summary>
        /// Static, so every DialogService instance shares and replaces the same progress dialog.
        /// </summary>
        private static ProgressDialog progressDialog = null;

        /// <summary>
        /// An earlier error-text caller resolves false before its source is replaced. With no
        /// current activity the task is completed false at once and nothing is shown.
        /// </summary>
        public Task<bool> ShowErrorText(string text, bool canceledOnTouchOutside = true, bool centerText = false)
        {
            ClearTcs(tcsError);
            tcsError = new TaskCompletionSource<bool>();
            if (_topActivity() == null)
                tcsError.TrySetResult(false);
            _topActivity()?.RunOnUiThread(() =>
            {
                try
                {
                    // A pending confirm dialog resolves false because the shared alert is about to
                    // be dismissed.
                    tcs?.TrySetResult(false);
                    alert?.Dismiss();
                    progressDialog?.Dismiss();

                    OnShowErrorText(text, canceledOnTouchOutside, centerText);
                }
                catch (ObjectDisposedException e)
                {
                    // A disposed dialog or view throws here; the text is still shown on a freshly
                    // built alert.
                    Crashes.TrackError(e);
                    OnShowErrorText(text, canceledOnTouchOutside, centerText);
                }
                catch (System.Exception ex)
                {
                    Crashes.TrackError(ex);
                    tcsError.TrySetResult(false);
                }
            });

            return tcsError.Task;
        }

        /// <summary>
        /// closeOnConfirm false keeps the dialog open after OK and resolves true on each click; an
        /// empty cancel leaves out the negative button. An earlier pending confirm resolves false
        /// first.
        /// </summary>
        public Task<bool> DisplayConfirmDialog(string title = "", string message = "", string ok = "OK", string cancel = "Отменить",
            bool centerTitle = false,
            bool closeOnConfirm = true,
            bool canceledOnTouchOutside = true)
        {
            ClearTcs(tcs);
            tcs = new TaskCompletionSource<bool>();
            // With no current activity the caller gets false instead of waiting.
            if (_topActivity() == null)
                tcs.TrySetResult(false);
            _topActivity()?.RunOnUiThread(() =>
            {
                try
                {
                    // Only one alert exists at a time, so whichever alert is showing, error or
                    // confirm, is closed before the new one is built.
                    alert?.Dismiss();
                    alert = null;
                    OnShowDisplayConfirmDialog(title, message, ok, cancel, centerTitle, closeOnConfirm, canceledOnTouchOutside);
                }
                catch (ObjectDisposedException e)
                {
                    Crashes.TrackError(e);
                    OnShowDisplayConfirmDialog(title, message, ok, cancel, centerTitle, closeOnConfirm, canceledOnTouchOutside);
                }
                catch (System.Exception e)
                {
                    Crashes.TrackError(e);
                    tcs.TrySetResult(false);
                }

            });

            return tcs.Task;
        }

        /// <summary>
        /// Passing show false dismisses the shared progress dialog, while true builds or reuses it.
        /// Nothing happens when no activity is current.
        /// </summary>
        public void ProgressDialog(bool show, string title = "", string message = "", bool invoke = true, bool cancelToucable = true)
        {
            _topActivity()?.RunOnUiThread(() =>
            {
                try
                {
                    if (!show)
                    {
                        progressDialog?.Dismiss();
                    }
                    else
                    {
                        OnProgressDialog(title, message, invoke, cancelToucable);
                    }
                }
                catch (ObjectDisposedException e)
                {
                    Crashes.TrackError(e);
                    if (show)
                        OnProgressDialog(title, message, invoke, cancelToucable);
                }
                catch (System.Exception e)
                {
                    Crashes.TrackError(e);
                }
            });
        }

        public void ShowToast(string text)
        {
            _topActivity()?.RunOnUiThread(() =>
            {
                try
                {
                    Toast.MakeText(_topActivity(), text, ToastLength.Long).Show();
                }
                catch (System.Exception ex)
                {
                    Crashes.TrackError(ex);
                }
            });
        }

        /// <summary>
        /// Dismisses whichever alert is showing without completing its pending task;
        /// HideDisplayConfirmDialog is the variant that resolves the confirm false.
        /// </summary>
        public void CloseConfirmDialog()
        {
            try
            {
                alert?.Dismiss();
            }
            catch (System.Exception e)
            {
                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// Any error while reading the dialog state is tracked and reported as not showing.
        /// </summary>
        public bool ProgessIsShowing()
        {
            try
            {
                return progressDialog != null && progressDialog.IsShowing;
            }
            catch (System.Exception e)
            {
                Crashes.TrackError(e);
                return false;
            }
        }

        /// <summary>
        /// Returns false when there is no alert or it is not showing. Otherwise the pending confirm
        /// resolves false and the alert is dismissed and dropped; this also closes an error text,
        /// since both share the field.
        /// </summary>
        public bool HideDisplayConfirmDialog()
        {
            if ((alert != null) && !alert.IsShowing)
                return false;

            if (alert == null)
                return false;

            tcs?.TrySetResult(false);
            ClearTcs(tcs);
            alert?.Dismiss();
            alert = null;

            return true;
        }

        /// <summary>
        /// Completes the source with defaultValue, false for bool, so a waiting caller resumes
        /// before a new source takes its place; exceptions are swallowed.
        /// </summary>
        private void ClearTcs<T>(TaskCompletionSource<T> task, T defaultValue = default(T))
        {
            try
            {
                task?.TrySetResult(defaultValue);
                task = null;
            }
            catch (System.Exception e)
            {

            }
        }

        #region Core

        /// <summary>
        /// The cancel handler is unhooked before being hooked again, so repeated shows raise
        /// OwnerRequestCancel once per cancel. The finally block builds and shows the dialog even
        /// if unhooking throws.
        /// </summary>
        private void OnProgressDialog(string title = "", string message = "", bool invoke = true, bool cancelToucable = true)
        {
            try
            {
                if (progressDialog != null)
                    progressDialog.CancelEvent -= ProgressDialog_CancelEvent;

                if (progressDialog != null)
                    if (progressDialog.IsShowing == true)
                    {

                    }
            }
            finally
            {
                // The dialog is bound to the activity that was current when it was created; it is
                // created again when the current activity has changed.
                if (progressDialog == null || progressDialog.OwnerActivity != _topActivity())
                    progressDialog = new ProgressDialog(_topActivity());
                progressDialog?.SetMessage(message);
                // Title is set only when given, so a reused dialog keeps its earlier title.
                if (!string.IsNullOrEmpty(title))
                    progressDialog?.SetTitle(title);
                progressDialog?.SetProgressStyle(ProgressDialogStyle.Spinner);
                progressDialog?.SetCanceledOnTouchOutside(cancelToucable);
                progressDialog?.Show();
                // Without invoke, cancelling only closes the spinner and the owner is not told.
                if (invoke)
                    if (progressDialog != null)
                        progressDialog.CancelEvent += ProgressDialog_CancelEvent;
            }
        }

        private void ProgressDialog_CancelEvent(object sender, EventArgs e)
        {
            OwnerRequestCancel?.Invoke(true);
        }

        #endregion

        #region OnShowErrorText

        /// <summary>
        /// Builds a new themed alert whose Ok button resolves tcsError true; back or touch outside
        /// resolves it false through Alert_CancelEvent.
        /// </summary>
        private void OnShowErrorText(string text, bool canceledOnTouchOutside = true, bool centerText = false)
        {
            try
            {
                if (alert != null)
                    alert.CancelEvent -= Alert_CancelEvent;

            }
            finally
            {
                alert = new AlertDialog.Builder(new ContextThemeWrapper(this._topActivity(), Resource.Style.MyAlertDialogStyle)).Create();
                alert?.SetMessage(text);
                alert?.SetCanceledOnTouchOutside(canceledOnTouchOutside);

                alert.CancelEvent += Alert_CancelEvent;
                alert?.SetButton((int)DialogButtonType.Positive, "Ok",
                       (object sender, DialogClickEventArgs args) =>
                       {
                           tcsError.TrySetResult(true);
                       });
                alert?.Show();


                // The message view is looked up after Show, because the alert's content views
                // exist only once it has been shown.
                if (centerText)
                {
                    TextView messageText = (TextView)alert.FindViewById(Android.Resource.Id.Message);
                    if (messageText != null)
                        messageText.Gravity = GravityFlags.Center;
                }
            }

        }

        private void Alert_CancelEvent(object sender, EventArgs e)
        {
            tcsError.TrySetResult(false);
        }

        private void Alert_PositiveEvent(object sender, EventArgs e)
        {
            tcsError.TrySetResult(true);
        }

        #endregion

        #region OnShowDisplayConfirmDialog
        /// <summary>
        /// With centerTitle the title becomes a centered black TextView sized and padded from
        /// dimension resources; otherwise the plain title is used.
        /// </summary>
        private void OnShowDisplayConfirmDialog(string title = "", string message = "", string ok = "OK", string cancel = "Отменить",
                    bool centerTitle = false,
                    bool closeOnConfirm = true,
                    bool canceledOnTouchOutside = true)
        {

            try
            {
                if (alert != null)
                    alert.CancelEvent -= Alert_CancelEvent1;
            }
            finally
            {
                alert = new AlertDialog.Builder(new ContextThemeWrapper(this._topActivity(), Resource.Style.MyAlertDialogStyle)).Create();
                alert?.SetMessage(message);

                if (centerTitle)
                {
                    using (var textView = new TextView(this._topActivity()))
                    {
                        textView.Gravity = GravityFlags.Center;
                        textView.SetTextColor(Color.Black);
                        textView.SetTextSize(Android.Util.ComplexUnitType.Px, _topActivity().Resources.GetDimension(Resource.Dimension.text_dialog_title));
                        textView.Text = title;
                        var padding = (int)_topActivity().Resources.GetDimension(Resource.Dimension.text_dialog_title_padding);
                        textView.SetPadding(padding, padding, padding, padding);
                        alert?.SetCustomTitle(textView);
                    }
                }
                else
                    alert?.SetTitle(title);

                if (closeOnConfirm)
                {
                    // Clearing the show listener keeps OnShow from rewiring the button, so OK
                    // resolves true and closes the dialog.
                    alert?.SetOnShowListener(null);
                    alert?.SetButton((int)DialogButtonType.Positive, ok,
                           (object sender, DialogClickEventArgs args) =>
                           {
                               tcs?.TrySetResult(true);
                           });
                }
                else
                {

                    // With a null listener OK shows but does nothing of its own; OnShow then
                    // attaches Button_Click, which resolves true while the dialog stays open.
                    alert?.SetButton((int)DialogButtonType.Positive, ok, (IDialogInterfaceOnClickListener)null);
                    alert?.SetOnShowListener(this);
                }
                if (!string.IsNullOrEmpty(cancel))
                    alert?.SetButton((int)DialogButtonType.Negative, cancel,
                        (object sender, DialogClickEventArgs args) =>
                        {
                            tcs?.TrySetResult(false);
                        });

                alert?.SetCanceledOnTouchOutside(canceledOnTouchOutside);
                // Back or touch outside resolves the confirm false.
                alert.CancelEvent += Alert_CancelEvent1;
                alert?.Show();
            }
        }

        private void Alert_CancelEvent1(object sender, EventArgs e)
        {
            tcs?.TrySetResult(false);
        }

        #endregion
        /// <summary>
        /// Releases both dialogs; the progress dialog is static, so this also removes it for every
        /// other instance. Errors are tracked rather than thrown.
        /// </summary>
        public new void Dispose()
        {
            try
            {
                alert?.Dispose();
                progressDialog?.Dispose();

                if (customPositiveButton != null)
                {
                    customPositiveButton.Click -= Button_Click;
                    customPositiveButton?.Dispose();
                    customPositiveButton = null;
                }

                tcs = null;
                alert = null;
                progressDialog = null;
            }
            catch (System.Exception e)
            {
                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// The button exists only after the dialog is shown, which is why the click handler is
        /// attached here.
        /// </summary>
        public void OnShow(IDialogInterface dialog)
        {
            customPositiveButton = alert.GetButton((int)DialogButtonType.Positive);
            customPositiveButton.Click += Button_Click;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            tcs?.TrySetResult(true);
        }

        /// <summary>
        /// The activity currently tracked by CrossCurrentActivity; each UI call is skipped when it
        /// is null.
        /// </summary>
        private Activity _topActivity()
        {
            return CrossCurrentActivity.Current.Activity;
        }
    }
}
