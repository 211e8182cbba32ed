// Stand-in of MvvmCross for Android: activities and fragments bound to view models (MvvmCross.Platforms.Android.Views), for compiling only.
using System;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
	public abstract class MvxActivity : AppCompatActivity
	{
		/// <summary>
		/// A plain property in this stub; in MvvmCross, setting ViewModel also makes it the binding
		/// context's data context.
		/// </summary>
		public IMvxViewModel ViewModel { get; set; }
	}

	public abstract class MvxAppCompatActivity<TViewModel> : MvxActivity
		where TViewModel : class, IMvxViewModel
	{
		public new TViewModel ViewModel {
			get => (TViewModel) base.ViewModel;
			set => base.ViewModel = value;
		}
	}

	// The first activity: on a phone it runs the setup and then the app start.
	public abstract class MvxSplashScreenActivity : MvxActivity
	{
	}
}

namespace MvvmCross.Platforms.Android.Views.Fragments
{
	public class MvxFragment : Fragment, IMvxBindingContextOwner
	{
		public IMvxViewModel ViewModel { get; set; }
		public IMvxAndroidBindingContext BindingContext { get; set; }

		IMvxBindingContext IMvxBindingContextOwner.BindingContext {
			get => BindingContext;
			set => BindingContext = (IMvxAndroidBindingContext) value;
		}
	}

	public class MvxDialogFragment : DialogFragment, IMvxBindingContextOwner
	{
		public MvxDialogFragment ()
		{
		}

		protected MvxDialogFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public IMvxViewModel ViewModel { get; set; }
		public IMvxAndroidBindingContext BindingContext { get; set; }

		IMvxBindingContext IMvxBindingContextOwner.BindingContext {
			get => BindingContext;
			set => BindingContext = (IMvxAndroidBindingContext) value;
		}
	}

	public class MvxDialogFragment<TViewModel> : MvxDialogFragment
		where TViewModel : class, IMvxViewModel
	{
		public MvxDialogFragment ()
		{
		}

		protected MvxDialogFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public new TViewModel ViewModel {
			get => (TViewModel) base.ViewModel;
			set => base.ViewModel = value;
		}
	}
}
