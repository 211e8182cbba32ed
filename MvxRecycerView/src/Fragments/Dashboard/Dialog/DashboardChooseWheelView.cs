/*
 * A full-screen, frameless dialog for DashboardChooseWheelViewModel that inflates
 * dashboard_dialog_choose_wheel. OnCreate applies the full-screen dialog style. OnCreateView gives
 * the window a transparent background, turns off dimming behind it and inflates the bound layout.
 * OnStart sets the full-screen window flag.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.Content;
using MvxRecycerView.Helpers;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using AndroidX.AppCompat.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.dashboard.dialog.DashboardChooseWheelView")]
    public class DashboardChooseWheelView : BaseDialogFragment<DashboardChooseWheelViewModel>
    {
        public DashboardChooseWheelView()
        {
              
        }
        /// <summary>
        /// Xamarin uses this constructor to wrap an existing Java instance when Android recreates
        /// the fragment.
        /// </summary>
        protected DashboardChooseWheelView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
                
        }
       
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style must be set before the dialog is built, which happens after OnCreate.
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A transparent window background lets the layout draw its own shape over the screen
            // behind it.
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(Resource.Layout.dashboard_dialog_choose_wheel, null);
        }
        public override void OnStart()
        {
            base.OnStart();
            // The full-screen flag is set in OnStart, when the dialog window is about to be shown.
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }
    }
}
