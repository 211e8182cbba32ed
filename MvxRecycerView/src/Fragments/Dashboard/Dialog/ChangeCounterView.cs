/*
 * A full-screen, frameless dialog for ChangeCounterViewModel that inflates the
 * dashboa_dialog_double layout. The setup is split across the lifecycle: OnCreate picks the style,
 * OnCreateView makes the window transparent and stops it dimming what lies behind, and OnStart
 * sets the full-screen flag.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Helpers;
using CoreStandart2.ViewModels.Dashboard;

namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.dashboard.dialog.ChangeCounterView")]
    public class ChangeCounterView : BaseDialogFragment<ChangeCounterViewModel>
    {
        public ChangeCounterView()
        {

        }
        /// <summary>
        /// Xamarin uses this constructor to wrap an existing Java instance when Android recreates
        /// the fragment.
        /// </summary>
        protected ChangeCounterView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The dialog already exists when OnCreateView runs, so its window can be styled here.
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(Resource.Layout.dashboa_dialog_double, null);
        }
        public override void OnStart()
        {
            base.OnStart();
            // The full-screen flag is set in OnStart, when the dialog window is about to be shown.
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }
    }
}
