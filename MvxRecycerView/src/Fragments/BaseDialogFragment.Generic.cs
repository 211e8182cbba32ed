/*
 * Gives dialog fragments a view model typed as TViewModel and, while the dialog is resumed,
 * listens to two view model events. One event sets the activity's requested orientation from an
 * ApplicationSetting. The other asks MainDashboardActivity to close its dialogs on the UI thread.
 * Handlers are attached in OnResume and detached in OnPause, so they only run between those two
 * calls.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Core.ViewModels;
using Core.Models;
using Core.Enums;
using MvxRecycerView.Views;

namespace MvxRecycerView.Fragments
{
#nullable disable
    [Preserve(AllMembers = true)]
    public abstract class BaseDialogFragment<TViewModel> : BaseDialogFragment
    where TViewModel : BaseViewModel
    {
        public BaseDialogFragment()
        {
        }

        protected BaseDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            // Casts the untyped base view model, so an assigned view model of another type throws
            // InvalidCastException on read.
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
        public override void OnResume()
        {
            base.OnResume();
            // Removing before adding keeps exactly one subscription even if OnResume runs again
            // without an OnPause in between.
            ViewModel.EventOnChangeOrientation -= ChangeOrientation;
            ViewModel.EventOnChangeOrientation += ChangeOrientation;

            ViewModel.CloseAllDialogs -= OnCloseAllDialogs;
            ViewModel.CloseAllDialogs += OnCloseAllDialogs;
        }

        public override void OnPause()
        {
            base.OnPause();
            if (ViewModel != null)
            {
                ViewModel.EventOnChangeOrientation -= ChangeOrientation;
                ViewModel.CloseAllDialogs -= OnCloseAllDialogs;
            }
        }

        protected void ChangeOrientation(ApplicationSetting setting)
        {
            if (setting == null)
                return;
            // Either landscape setting requests Portrait, and every other value requests
            // Landscape. For example, LandscapeRight gives ScreenOrientation.Portrait.
            if (setting.OrientationProgram == OrientationProgram.LandscapeLeft || setting.OrientationProgram == OrientationProgram.LandscapeRight)
                Activity.RequestedOrientation = ScreenOrientation.Portrait;
            else
                Activity.RequestedOrientation = ScreenOrientation.Landscape;
        }

        /// <summary>
        /// The as-cast with ?. turns this into a no-op when the host is not MainDashboardActivity.
        /// RunOnUiThread runs the close on the activity's UI thread whichever thread raised the
        /// event.
        /// </summary>
        private void OnCloseAllDialogs()
        {
            (Activity as MainDashboardActivity)?.RunOnUiThread(() =>
            (Activity as MainDashboardActivity)?.OnCloseAllDialogs());
        }
    }
#nullable enable
}
