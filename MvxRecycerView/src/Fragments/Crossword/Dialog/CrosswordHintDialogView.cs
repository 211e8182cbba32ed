/*
 * Shows the puzzle hints as a frameless full-screen dialog with a transparent, undimmed window,
 * filled by the bound dialog_crossword_hint layout. The style is set in OnCreate, before the
 * dialog exists. The window background and dim flag are changed in OnCreateView, and the
 * fullscreen flag is set in OnStart once the dialog is showing.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Core.ViewModels.Crossword.Dialog;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace MvxRecycerView.Fragments.Crossword.Dialog
{
    /// <summary>
    /// Full-screen transparent hint dialog of every puzzle screen; the layout binds each hint
    /// button to its command, text and visibility.
    /// </summary>
    [MvxDialogFragmentPresentation]
    [Register("mvxrecycerview.fragments.crossword.dialog.CrosswordHintDialogView")]
    public class CrosswordHintDialogView : BaseDialogFragment<CrosswordHintDialogViewModel>
    {
        /// <summary>
        /// Android recreates fragments through a public parameterless constructor, so this one must
        /// stay.
        /// </summary>
        public CrosswordHintDialogView()
        {
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps an existing Java instance.
        /// </summary>
        protected CrosswordHintDialogView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The style only takes effect if it is set before the dialog is created.
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A transparent window background lets only the layout's own views show.
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            // The inflated binding layout becomes the dialog's content view.
            return this.BindingInflate(Resource.Layout.dialog_crossword_hint, null);
        }

        public override void OnStart()
        {
            base.OnStart();
            // The flag is set after base.OnStart has shown the dialog, so the status bar is hidden
            // while it is up.
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }
    }
}
