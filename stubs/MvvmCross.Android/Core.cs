// Stand-in of MvvmCross for Android: setup and application (MvvmCross.Platforms.Android.Core, .Views), for compiling only.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Runtime;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android
{
	// The app imports the namespace and uses nothing from it; this type holds it.
	public interface IMvxAndroidCurrentTopActivity
	{
	}
}

namespace MvvmCross.Platforms.Android.Core
{
	// The app's Android setup: the platform calls its steps when the app starts; here nothing
	// starts it, so the steps do no more than the app's overrides add.
	public abstract class MvxAndroidSetup
	{
		protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new [] { typeof (global::Android.Views.View).Assembly };

		protected virtual void InitializeFirstChance () { }

		protected virtual void FillTargetFactories (IMvxTargetBindingFactoryRegistry registry) { }

		protected virtual IMvxAndroidViewPresenter CreateViewPresenter () => new MvxAndroidViewPresenter (AndroidViewAssemblies);
	}

	public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup
		where TApplication : class, IMvxApplication, new()
	{
	}
}

namespace MvvmCross.Platforms.Android.Views
{
	public abstract class MvxAndroidApplication : Application
	{
		protected MvxAndroidApplication ()
		{
		}

		protected MvxAndroidApplication (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication
		where TMvxAndroidSetup : Core.MvxAndroidSetup<TApplication>, new()
		where TApplication : class, IMvxApplication, new()
	{
		protected MvxAndroidApplication ()
		{
		}

		protected MvxAndroidApplication (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
