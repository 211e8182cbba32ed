/*
 * A full-screen dialog for DialogChooseGameQuestionViewModel that inflates
 * dashboa_dialog_double_game. It derives straight from MvxDialogFragment rather than a local base
 * class. Its OnCreate sets the full-screen style, OnCreateView turns off dimming, and OnStart sets
 * the full-screen flag and a transparent background just before the dialog shows.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.Content;
using AndroidX.AppCompat.Widget;
using CoreStandart2.ViewModels;
using MvxRecycerView.Helpers;
using MvxRecycerView.CustomElements;
using Android.Graphics;
using Google.Android.Material.Button;
using Core.ViewModels.Dashboard.Dialog;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using CoreStandart2.ViewModels.Dashboard.Dialog;

namespace MvxRecycerView.Fragments.Dashboard.Dialog
{
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.dashboard.dialog.DialogChooseGameQuestionView")]
    public class DialogChooseGameQuestionView : MvxDialogFragment<DialogChooseGameQuestionViewModel>
    {
        public DialogChooseGameQuestionView()
        {

        }
        /// <summary>
        /// Xamarin uses this constructor to wrap an existing Java instance when Android recreates
        /// the fragment.
        /// </summary>
        protected DialogChooseGameQuestionView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

       
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style has to be set before the dialog is built, so it belongs in OnCreate.
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Turning off DimBehind keeps the screen behind the dialog undarkened.
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(Resource.Layout.dashboa_dialog_double_game, null);
        }
        public override void OnStart()
        {
            base.OnStart();
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            // The transparent background is applied in OnStart, after the view exists, so the
            // layout draws its own backdrop.
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
        }
    }
}
