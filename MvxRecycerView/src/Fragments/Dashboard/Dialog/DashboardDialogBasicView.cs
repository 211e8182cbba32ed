/*
 * A base class for dashboard question dialogs whose look depends on the view model. FullWidth
 * chooses the padded or plain full-screen style in OnCreate. DashboardDialogType.Error chooses the
 * error layout over the two-button one. HugeText makes the question text larger. The window is
 * made transparent in OnCreateView and full screen in OnStart. The enlarged title view is disposed
 * when the view is destroyed.
 */
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    public abstract class DashboardDialogBasicView<TViewModel> : MvvmCross.Platforms.Android.Views.Fragments.MvxDialogFragment<TViewModel>
        where TViewModel : Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogBasicViewModel
    {
        public DashboardDialogBasicView() { }
        protected DashboardDialogBasicView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// The title view is kept only when HugeText enlarged it, so OnDestroyView can dispose it.
        /// </summary>
        private MvxRecycerView.CustomElements.HtmlTextView titleView;
        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // ViewModel must already be set here, because the style has to be chosen before the
            // dialog is built.
            if (ViewModel.FullWidth)
                this.SetStyle((int)Android.App.DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialogWithPadding);
            else
                this.SetStyle((int)Android.App.DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            Dialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
            Dialog.Window.ClearFlags(Android.Views.WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            Android.Views.View v= null;
                // Only the Error type gets dashboard_dialog_error; every other type uses
                // dashboa_dialog_double.
                if (ViewModel.DashboardDialogType == Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogType.Error)
                v = this.BindingInflate(Resource.Layout.dashboard_dialog_error, null);
                else
                v = this.BindingInflate(Resource.Layout.dashboa_dialog_double, null);
            if(ViewModel.HugeText)
            {
                titleView = v.FindViewById<MvxRecycerView.CustomElements.HtmlTextView>(Resource.Id.txtQuestion);
                // TextSize is in pixels, so the new size is set in Px to scale it exactly.
                // Example: 40 px becomes 50 px. If the layout has no txtQuestion view, nothing
                // changes.
                titleView?.SetTextSize(Android.Util.ComplexUnitType.Px, titleView.TextSize * 1.25f);
            }
            return v;
        }
        public override void OnStart()
        {
            base.OnStart();
            Dialog.Window.SetFlags(Android.Views.WindowManagerFlags.Fullscreen, Android.Views.WindowManagerFlags.Fullscreen);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            titleView?.Dispose();
            titleView = null;
        }
    }
}
