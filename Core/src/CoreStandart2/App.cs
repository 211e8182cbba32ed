/*
 * Configures the MvvmCross application at startup. Every creatable type whose name ends in
 * "Service" is registered by its interfaces as a lazy singleton. Then the Akavache blob cache is
 * initialized and the core services are registered explicitly. Because the explicit registrations
 * run after that scan, they are the later registration for any interface covered both ways.
 * Finally a custom app start is installed, so the first screen shown is the dashboard.
 */
using System.Reactive.Linq;
using Akavache;
using Core.API.Implementations;
using Core.API.Interfaces;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using CoreStandart2.API.Implementations;
using CoreStandart2.Infastructure;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels;
using Core;
using Core.ViewModels.Crossword;
using Core.ViewModels.Dashboard;
using Core.ViewModels.Dashboard.Dialog;
using System;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using CoreStandart2.API.Interfaces;

namespace CoreStandart2
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // Scans this assembly's creatable types and binds each type ending in "Service" to all
            // of its interfaces as a singleton. The singleton is built on first resolve.
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            RegisterLocalDB();
            RegisterServices();
            RegisterCustomAppStart<CustomAppStart>();
        }

        private void RegisterLocalDB()
        {
            // ApplicationName must be set before EnsureInitialized, because Akavache uses it to
            // place its cache storage.
            BlobCache.ApplicationName = "Crossword";
            BlobCache.EnsureInitialized();
        }

        private void RegisterServices()
        {
            //первоочередные
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxMessenger, MvxMessengerHub>();
            // These lazy singletons are built on first resolve. Their constructor dependencies are
            // resolved from the container at that point.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IHttpService, HttpService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPuzzlesService, PuzzlesService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAuthService, AuthService>();

            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IConnectivityService, ConnectivityService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOnlineService, OnlineEmptyService>();

            //обычные регистрации
            Mvx.IoCProvider.RegisterSingleton<IRatingService>(new RatingService());
            Mvx.IoCProvider.RegisterSingleton<IValidationService>(new ValidationService());
            Mvx.IoCProvider.RegisterSingleton<IFactService>(new FactService());
            // RegisterType is not a singleton, so every resolve of IBrowserService constructs a
            // new BrowserService.
            Mvx.IoCProvider.RegisterType<IBrowserService, BrowserService>();
        }
    }

    public class CustomAppStart : MvxAppStart
    {
        public CustomAppStart(IMvxApplication application, MvvmCross.Navigation.IMvxNavigationService navigationService)
            : base(application, navigationService)
        {
        }

        /// <summary>
        /// Ignores the hint and always opens DashboardAcitvityViewModel as the first screen.
        /// </summary>
        protected override async System.Threading.Tasks.Task NavigateToFirstViewModel(object hint = null)
        {
            await NavigationService.Navigate<DashboardAcitvityViewModel>();
        }
    }
}
