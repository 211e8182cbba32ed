/*
 * An attention dialog that takes all of its styling, layout choice and text sizing from
 * DashboardDialogBasicView. The attributes let MvvmCross present it as a dialog and give it a
 * fixed Java class name.
 */
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Helpers;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using Android.Content;

namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.dashboard.dialog.DashboardAttentionDialogView")]
    public class DashboardAttentionDialogView : DashboardDialogBasicView<DashboardAttentionDialogViewModel>
    {
        public DashboardAttentionDialogView()
        {
              
        }
        /// <summary>
        /// Xamarin uses this constructor to wrap an existing Java instance when Android recreates
        /// the fragment.
        /// </summary>
        protected DashboardAttentionDialogView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
                
        }
    }
}
