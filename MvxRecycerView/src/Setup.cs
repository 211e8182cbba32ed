/*
 * Sets up MvvmCross on Android for App. It widens the set of assemblies searched for view classes
 * named in layouts and fills the IoC container with the app's services. It also registers custom
 * binding targets, keyed by view type and property name, and builds the view presenter. The
 * presenter gets the same widened assembly list that layout lookup uses.
 */
using System.Collections.Generic;
using System.Reflection;
using Android.Views;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.DrawerLayout.Widget;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using CoreStandart2.Infastructure.Abstraction;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Navigation;
using MvvmCross;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvxRecycerView.Configuration;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Infrastructure.Implementation;
using MvxRecycerView.Infrastructure.Interfaces;
using MvxRecycerView.MvxBinding;
using CoreStandart2;
using Xamarin.Essentials;

namespace MvxRecycerView
{
    public class Setup : MvxAndroidSetup<App>
    {
        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                // Copies the base list so the framework's default view assemblies stay searchable,
                // then appends the assemblies that hold the Material, AndroidX and widget views.
                var list = new List<Assembly>(base.AndroidViewAssemblies);
                list.Add(typeof(NavigationView).Assembly);
                list.Add(typeof(CoordinatorLayout).Assembly);
                list.Add(typeof(FloatingActionButton).Assembly);
                list.Add(typeof(Android.Widget.Toolbar).Assembly);
                list.Add(typeof(DrawerLayout).Assembly);
                // Without MvxRecyclerView's assembly, layouts could not resolve that view by its
                // class name.
                list.Add(typeof(MvxRecyclerView).Assembly);
                list.Add(typeof(CheckBox).Assembly);
                list.Add(typeof(SeekBar).Assembly);

                return list;
            }
        }

        private bool Is5AndroidOrLower()
        {
            try
            {
                // SdkInt is compared as an integer, and API level 22 is Android 5.1. For example,
                // level 21 returns true and level 23 returns false.
                return (int)Android.OS.Build.VERSION.SdkInt <= 22;
            }
            catch
            {
                // Any failure while reading the version is treated as a newer Android.
                return false;
            }
        }

        protected override void InitializeFirstChance()
        {
            // Base registrations run first, so the app's registrations are added on top of the
            // framework's.
            base.InitializeFirstChance();
            // These singletons are built right away, and every resolve returns the same instance.
            Mvx.IoCProvider.RegisterSingleton<IMediaService>(new MediaService());
            Mvx.IoCProvider.RegisterSingleton<IAdbGeneral>(new AdbGeneralAdmob());
            Mvx.IoCProvider.RegisterSingleton<IAdbForBanner>(new AdbForBannerAdmob());
            Mvx.IoCProvider.RegisterSingleton<ITimeService>(new TimeService());
            // The factory runs on each resolve, so every consumer gets a new DialogService.
            Mvx.IoCProvider.RegisterType<IDialogService>(() =>
            {
                return new DialogService();
            });
            // Also a new instance per resolve, with constructor dependencies filled from the
            // container.
            Mvx.IoCProvider.RegisterType<IActivePageService, ActivePageService>();
            Mvx.IoCProvider.RegisterType<IPlatformSpecific, PlatformSpecific>();
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // Keeps the built-in binding targets before the custom ones are added.
            base.FillTargetFactories(registry);
            // Each entry maps a binding property name used in layouts, on a view of the given
            // type, to a factory that wraps that view.
            registry.RegisterCustomBindingFactory<TextView>("BackgroundC", view => new WordItemTargetBinding(view));
            registry.RegisterCustomBindingFactory<View>("WordVectorC", view => new WordVectorTargetBinding(view));
            registry.RegisterCustomBindingFactory<View>("DrawableC", view => new SelectedItemBackgroundTargeBinding(view));
            registry.RegisterCustomBindingFactory<AnimationTextView>("Animation", view => new AnimationnTextViewTargetBinding(view));
            registry.RegisterCustomBindingFactory<ButtonLoader>("Loader", loader => new ButtonLoaderTargetBinding(loader));
            // "Text" is registered again for CustomImageButton below. Each registration is tied to
            // its own view type, so a binding uses the factory for the view it is on.
            registry.RegisterCustomBindingFactory<ButtonLoader>("Text", text => new ButtonLoaderTextTargetBinding(text));
            registry.RegisterCustomBindingFactory<ImageView>("Progress", progress => new ImageViewLoaderTargetBinding(progress));
            registry.RegisterCustomBindingFactory<TextViewWithLine>("Completed", completed => new CrossedTextViewTargetBinding(completed));
            registry.RegisterCustomBindingFactory<SeekBar>("Max", max => new MaxSeekbarTargetBinding(max));
            registry.RegisterCustomBindingFactory<SeekBar>("CustomProgress", max => new CustomProgressTargetBinding(max));
            registry.RegisterCustomBindingFactory<TextView>("Font", size => new TextViewFontTargetBinding(size));
            registry.RegisterCustomBindingFactory<TextView>("TextCustom", size => new CustomTextViewTargetBinding(size));
            registry.RegisterCustomBindingFactory<View>("RatingCell", item => new RatingCellTargetBinding(item));
            registry.RegisterCustomBindingFactory<CustomImageButton>("Text", item => new CustomImageViewTextTargetBinding(item));
            registry.RegisterCustomBindingFactory<ImageView>("CountHint", item => new ImageHintCountTargetBinding(item));
            registry.RegisterCustomBindingFactory<ViewStub>("Inflate", invalidate => new ViewStubInvalideteTargetBinding(invalidate));
            registry.RegisterCustomBindingFactory<View>("Clickable", click => new ClickableViewTargetBinding(click));
            registry.RegisterCustomBindingFactory<CheckBox>("DisableChecked", click => new CustomCheckedTargetBinding(click));
            registry.RegisterCustomBindingFactory<CheckBox>("CustomChecked", click => new CustomCheckTargetBinding(click));
            registry.RegisterCustomBindingFactory<View>("MargTop", click => new HintTopMarginTargetBinding(click));
            registry.RegisterCustomBindingFactory<View>("MargBott", click => new HintBottomMarginTargetBinding(click));
            registry.RegisterCustomBindingFactory<ImageView>("Src", click => new ImageViewSrcTargetBinding(click));
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // Uses the widened assembly list so the presenter can find views in the added
            // assemblies.
            var presenter = new MvxAndroidAppPresenter(AndroidViewAssemblies);
            // Registers this exact instance, so resolving IMvxAndroidViewPresenter returns the
            // presenter created here.
            Mvx.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);

            return presenter;
        }
    }
}
