// Stand-in of MvvmCross for Android: the view presenter and its presentation attributes (MvvmCross.Platforms.Android.Presenters), for compiling only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Views.Presenters;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
	public enum MvxPopBackStack
	{
		Auto,
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class MvxFragmentPresentationAttribute : Attribute
	{
		/// <summary>
		/// Every argument is dropped in this stub; MvvmCross keeps them as properties that the
		/// presenter reads when it shows the fragment.
		/// </summary>
		public MvxFragmentPresentationAttribute (
			Type activityHostViewModelType = null,
			int fragmentContentId = int.MinValue,
			bool addToBackStack = false,
			int enterAnimation = int.MinValue,
			int exitAnimation = int.MinValue,
			int popEnterAnimation = int.MinValue,
			int popExitAnimation = int.MinValue,
			int transitionDuration = int.MinValue,
			MvxPopBackStack popBackStack = MvxPopBackStack.Auto)
		{
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class MvxDialogFragmentPresentationAttribute : MvxFragmentPresentationAttribute
	{
		public MvxDialogFragmentPresentationAttribute ()
		{
		}
	}
}

namespace MvvmCross.Platforms.Android.Presenters
{
	public interface IMvxAndroidViewPresenter : IMvxViewPresenter
	{
	}

	// Shows views of the given assemblies for view model requests. With no activity on screen
	// nothing is shown: every step answers that it went through.
	public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
	{
		public MvxAndroidViewPresenter (IEnumerable<Assembly> androidViewAssemblies)
		{
		}

		protected virtual FragmentManager CurrentFragmentManager => null;

		/// <summary>
		/// Show and Close only report success here; the MvvmCross presenter starts an activity or
		/// shows or closes a fragment for the request.
		/// </summary>
		public virtual Task<bool> Show (MvxViewModelRequest request) => Task.FromResult (true);

		public virtual Task<bool> Close (IMvxViewModel viewModel) => Task.FromResult (true);

		protected virtual Intent CreateIntentForRequest (MvxViewModelRequest request) => new Intent ();

		protected virtual Task<bool> ShowFragment (Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
			=> Task.FromResult (true);

		protected virtual Task<bool> ShowDialogFragment (Type view, MvxDialogFragmentPresentationAttribute attribute, MvxViewModelRequest request)
			=> Task.FromResult (true);

		protected virtual Task<bool> CloseFragment (IMvxViewModel viewModel, MvxFragmentPresentationAttribute attribute)
			=> Task.FromResult (true);

		protected virtual Task<bool> CloseFragmentDialog (IMvxViewModel viewModel, MvxDialogFragmentPresentationAttribute attribute)
			=> Task.FromResult (true);
	}
}
