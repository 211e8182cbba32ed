// Stand-in for the MvvmCross application and app start (MvxApplication, MvxAppStart), not the real library.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.IoC;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        Task StartAsync(object hint = null);
    }

    /// <summary>
    /// A host starts the app this way: create the App, register it as IMvxApplication, call
    /// Initialize, then resolve IMvxAppStart and await StartAsync. IMvxNavigationService is
    /// registered by Mvx.IoCProvider itself; the host registers its IMvxViewPresenter and the
    /// platform services before StartAsync.
    /// </summary>
    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Every public, non-abstract class of the application's assembly that has a public
        /// constructor.
        /// </summary>
        protected IEnumerable<Type> CreatableTypes()
            => GetType().Assembly.GetTypes()
                .Where(t => t.IsClass && t.IsPublic && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructors().Any());

        /// <summary>
        /// The app start is built lazily through the container, so its constructor gets
        /// IMvxApplication and IMvxNavigationService injected.
        /// </summary>
        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart
            => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
    }

    public abstract class MvxAppStart : IMvxAppStart
    {
        protected readonly IMvxNavigationService NavigationService;

        // The application is taken for the constructor's shape; nothing here needs it.
        public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        public Task StartAsync(object hint = null) => NavigateToFirstViewModel(hint);

        protected abstract Task NavigateToFirstViewModel(object hint = null);
    }
}
