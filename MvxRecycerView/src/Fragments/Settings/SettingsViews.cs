/*
 * Declares one settings dialog per puzzle kind. Each is a subclass of SettingBaseDialogView with
 * no members of its own, bound to its own settings view model, so MvvmCross shows the matching
 * dialog when that view model is navigated to.
 */
using System;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvxRecycerView.Adapters.TemplateSelectors;
using MvxRecycerView.Fragments.Crossword.Dialog;
using MvxRecycerView.Infrastructure;
using MvxRecycerView.Views;
using Runtime = Android.Runtime;

namespace MvxRecycerView.Fragments.Settings
{
    /// <summary>
    /// Presented as a dialog fragment; Register fixes the Java class name of the Android peer.
    /// </summary>
    [MvxDialogFragmentPresentation]
    [Runtime.Register("SettingCrosswordView")]
    public class SettingCrosswordView : SettingBaseDialogView<CoreStandart2.ViewModels.Settings.SettingCrosswordViewModel>
    {
        public SettingCrosswordView() : base()
        {
            
        }

        /// <summary>
        /// Used by the Xamarin runtime to wrap an existing Java instance from its JNI handle.
        /// </summary>
        protected SettingCrosswordView(IntPtr javaReference, Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [MvxDialogFragmentPresentation]
    [Runtime.Register("SettingScanwordView")]
    public class SettingScanwordView : SettingBaseDialogView<CoreStandart2.ViewModels.Settings.SettingScanwordViewModel>
    {
        
    }

    [MvxDialogFragmentPresentation]
    [Runtime.Register("SettingDefaultView")]
    public class SettingDefaultView : SettingBaseDialogView<CoreStandart2.ViewModels.Settings.SettingDefaultViewModel>
    {
    }
    
    [MvxDialogFragmentPresentation]
    [Runtime.Register("SettingTrueOrLieView")]
    public class SettingTrueOrLieView : SettingBaseDialogView<CoreStandart2.ViewModels.Settings.SettingTrueOrLieViewModel>
    {
       
    }
}
