/*
 * Fragment bases for screens hosted by MainDashboardActivity. The non-generic class enables the
 * activity's global layout listener when the view is created, hides the soft keyboard on stop, and
 * turns orientation settings into a requested orientation. The generic class types the view model
 * and ties the orientation event to the view's lifetime, from OnViewCreated to OnDestroyView.
 * While resumed, it also watches FontSize through a weak subscription and pushes each new size to
 * the activity's text painting. The cast to MainDashboardActivity in OnCreateView and
 * OnFontSizeChanged is direct, so another host activity throws.
 */
using System.Linq.Expressions;
using System.ComponentModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Core.ViewModels;
using MvvmCross.WeakSubscription;
using Core.Models;
using Core.Enums;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross;
using Android.Content;
using MvxRecycerView.Infrastructure.Interfaces;
using MvxRecycerView.Views;
using System;
using Application = Android.App.Application;

namespace MvxRecycerView.Fragments
{
#nullable disable
	[Preserve(AllMembers = true)]
	public class BaseFragment : MvxFragment
	{
		/// <summary>
		/// Passes GlobalLayoutListener, which is false unless a subclass overrides it, before base
		/// inflation runs.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			((MainDashboardActivity)Activity).EnbleGlobalLayoutListener(GlobalLayoutListener);
			return base.OnCreateView(inflater, container, savedInstanceState);
        }
		public override void OnStop()
		{
			base.OnStop();
			// Runs after base.OnStop on the UI thread, so no keyboard stays open over the next
			// screen.
			Activity.RunOnUiThread(HideKeyboard);
        }

		/// <summary>
		/// Virtual, unlike the dialog version, so a subclass can replace the mapping. LandscapeLeft
		/// or LandscapeRight request Portrait, and anything else requests Landscape.
		/// </summary>
		protected virtual void ChangeOrientation(ApplicationSetting setting)
		{
			if (setting == null)
				return;
			if (setting.OrientationProgram == OrientationProgram.LandscapeLeft || setting.OrientationProgram == OrientationProgram.LandscapeRight)
				Activity.RequestedOrientation = ScreenOrientation.Portrait;
			else
				Activity.RequestedOrientation = ScreenOrientation.Landscape;
		}

        /// <summary>
        /// Resolves IAdbForBanner from the MvvmCross container at call time, so it must be
        /// registered before the first call.
        /// </summary>
        protected void HideBanner() => Activity.RunOnUiThread(() => Mvx.IoCProvider.Resolve<IAdbForBanner>().HideBanner());

    
        public void HideKeyboard()
        {
            InputMethodManager inputManager =
                (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            var currentFocus = Activity.CurrentFocus;
            // With nothing focused, a new unattached View stands in; its WindowToken is null, and
            // any exception from the hide calls below is swallowed.
            if (currentFocus == null)
                currentFocus = new View(Activity);
            try
            {
                currentFocus.ClearFocus();
                inputManager.HideSoftInputFromInputMethod(currentFocus.WindowToken, HideSoftInputFlags.None);
                inputManager.HideSoftInputFromWindow(currentFocus.WindowToken, HideSoftInputFlags.None);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Subclasses override this to return true to have OnCreateView enable the activity's
        /// global layout listener.
        /// </summary>
        protected virtual bool GlobalLayoutListener { get; } = false;
    }
#nullable enable

    [Preserve(AllMembers = true)]
    public abstract class BaseFragment<TViewModel> : BaseFragment
        where TViewModel : BaseViewModel
    {
        private IDisposable _fontChangedSubscribe;
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        public override void OnResume()
        {
            base.OnResume();

            // A new subscription is made on every resume and disposed on pause, so FontSize
            // changes only reach the activity while the fragment is resumed.
            _fontChangedSubscribe = ViewModel.WeakSubscribe(() => ViewModel.FontSize,
            OnFontSizeChanged);
        }
        public override void OnPause()
        {
            base.OnPause();
            _fontChangedSubscribe?.Dispose();
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Paired with the removal in OnDestroyView, so a recreated view holds one handler.
            ViewModel.EventOnChangeOrientation += ChangeOrientation;
        }
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            ViewModel.EventOnChangeOrientation -= ChangeOrientation;
        }
        /// <summary>
        /// Ignores the event arguments and re-reads ViewModel.FontSize, then applies it on the UI
        /// thread.
        /// </summary>
        private void OnFontSizeChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            Activity.RunOnUiThread(()=>
            ((MainDashboardActivity)Activity).UpdatePaintTextSize(ViewModel.FontSize));
        }
  
    }

}
