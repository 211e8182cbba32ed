/*
 * Maps a DashboardDialogType to a dialog background drawable; Error, Warning and Success each have
 * their own drawable.
 */
using System;
using System.Globalization;
using Android.Runtime;
using MvvmCross.Converters;
using MvxRecycerView.Constants;
using Core.Helpers;
using Core.Enums;
using R = MvxRecycerView.DroidResource;
using Core.ViewModels.Dashboard.QuestionDialog;

namespace MvxRecycerView.Converters.Background.Dialog
{
    [Preserve(AllMembers = true)]
    public class DialogBackgroundConverter : MvxValueConverter<DashboardDialogType, int>
    {
        protected override int Convert(DashboardDialogType value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == DashboardDialogType.Error)
                return R.Drawable.background_dialog_error;
            if (value == DashboardDialogType.Warning)
                return R.Drawable.background_dialog_warning;
            if (value == DashboardDialogType.Success)
                return R.Drawable.background_dialog_success;

            // Every other dialog type falls back to the plain background_dialog drawable.
            return R.Drawable.background_dialog;
        }
    }
}
