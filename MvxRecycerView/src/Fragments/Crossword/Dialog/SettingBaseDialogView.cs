/*
 * Gives every puzzle's settings dialog the same frameless, transparent, full-screen window holding
 * the bound dialog_setting layout. A subclass only supplies its SettingBaseDialogViewModel type.
 * OnCreate sets the style before the dialog exists, OnCreateView prepares the window, and OnStart
 * makes it fullscreen.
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

namespace MvxRecycerView.Fragments.Crossword.Dialog
{
    /// <summary>
    /// Full-screen transparent settings dialog shared by every puzzle kind; the layout binds
    /// orientation, sound, font size and the crossword options to the view model.
    /// </summary>
    public abstract class SettingBaseDialogView<TViewModel> : BaseDialogFragment<TViewModel>
        where TViewModel : SettingBaseDialogViewModel
    {
        /// <summary>
        /// Fragment recreation by Android needs this public parameterless constructor.
        /// </summary>
        public SettingBaseDialogView()
        {
        }

        /// <summary>
        /// Needed when the runtime wraps an existing Java object.
        /// </summary>
        protected SettingBaseDialogView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // It must run before the dialog is built, or the style is ignored.
            this.SetStyle((int)DialogFragmentStyle.NoFrame, Resource.Style.AppThemeFullScreenDialog);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            // Without this, the screen behind the dialog would be darkened.
            Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(Resource.Layout.dialog_setting, null);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Set only after the base call has shown the dialog, so its window is fully set up.
            Dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }
    }
}
