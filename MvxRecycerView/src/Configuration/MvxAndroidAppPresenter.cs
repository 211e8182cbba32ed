/*
 * Extends the MvvmCross Android view presenter to act on a "NavigationMode" presentation value and
 * to keep some fragment failures from propagating. For activity requests, ClearBackstack adds
 * intent flags. For fragments, Change removes the current container fragment and pops one
 * back-stack entry, while ClearBackstack pops every entry, before the base shows the new fragment.
 * The close and show-dialog overrides catch exceptions from the base call, report them to App
 * Center Crashes and return a false result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Util;
using AndroidX.Fragment.App;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Core.Models.Enums;
using System.Threading.Tasks;
using R = MvxRecycerView.DroidResource;
using Android.Runtime;

namespace MvxRecycerView.Configuration
{
    [Preserve(AllMembers = true)]
    public class MvxAndroidAppPresenter : MvxAndroidViewPresenter
    {
        public MvxAndroidAppPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        protected override Android.Content.Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            var intent = base.CreateIntentForRequest(request);
            // Values without a "NavigationMode" entry leave the intent as it is.
            if (request.PresentationValues?.TryGetValue("NavigationMode", out var navigationMode) == true
                && navigationMode == NavigationType.ClearBackstack.ToString())
            {
                // ClearTask with NewTask makes the started activity the root of a fresh task and
                // finishes the task's existing activities.
                intent.AddFlags(Android.Content.ActivityFlags.ClearTask | Android.Content.ActivityFlags.NewTask);
            }
            return intent;
        }

        protected override Task<bool> CloseFragment(IMvxViewModel viewModel, MvxFragmentPresentationAttribute attribute)
        {
            // The catch covers exceptions thrown while the base call runs; a failure carried
            // inside the returned task reaches the caller through that task.
            try
            {
                return base.CloseFragment(viewModel, attribute);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            return Task.FromResult(false);
        }

        protected override Task<bool> CloseFragmentDialog(IMvxViewModel viewModel,
            MvxDialogFragmentPresentationAttribute attribute)
        {
            try
            {
                return base.CloseFragmentDialog(viewModel, attribute);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            return Task.FromResult(false);
        }

        protected override Task<bool> ShowDialogFragment(Type view, MvxDialogFragmentPresentationAttribute attribute,
            MvxViewModelRequest request)
        {
            var result = Task.FromResult(false);

            try
            {
                result = base.ShowDialogFragment(view, attribute, request);
            }
            catch (Exception e)
            {
                result = Task.FromResult(false);

                // The wrapped message adds the view's type name and the stack trace, so the report
                // shows which dialog failed.
                Crashes.TrackError(new Exception("ShowDialogFragment  " + view.FullName + " : " + e.Message + "     |     " + e.StackTrace));
            }

            return result; ;
        }

        protected override Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute,
            MvxViewModelRequest request)
        {
            try
            {
                string navigationMode = null;
                request.PresentationValues?.TryGetValue("NavigationMode", out navigationMode);
                if (navigationMode == NavigationType.Change.ToString())
                {

                    var ft = this.CurrentFragmentManager.BeginTransaction();
                    // The fragment now in fragment_container is removed and one back-stack entry
                    // is popped before the base adds the new fragment.
                    Fragment prev = this.CurrentFragmentManager.FindFragmentById(R.Id.fragment_container);
                    ft.Remove(prev);
                    ft.Commit();
                    this.CurrentFragmentManager.PopBackStack();
                }
                if (navigationMode == NavigationType.ClearBackstack.ToString())
                {
                    // A null name with PopBackStackInclusive pops every entry on the back stack.
                    CurrentFragmentManager?.PopBackStack(null, FragmentManager.PopBackStackInclusive);
                }
            }
            catch (Exception ex)
            {
                // Failures here are only written to the console; navigation still goes on to the
                // base ShowFragment.
                System.Console.WriteLine(ex);
            }
            Log.Debug(nameof(MvxAndroidAppPresenter),
                $"After navigation occured there are {CurrentFragmentManager?.BackStackEntryCount} fragments in backstack");

            return base.ShowFragment(view, attribute, request);
        }
    }
}
