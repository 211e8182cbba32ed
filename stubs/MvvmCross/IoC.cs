// Stand-in for the MvvmCross IoC container (Mvx, IMvxIoCProvider and its registration helpers), not the real library.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.IoC;
using MvvmCross.Navigation;

namespace MvvmCross
{
    public static class Mvx
    {
        private static readonly Lazy<MvxIoCContainer> _ioCProvider = new Lazy<MvxIoCContainer>(CreateIoCProvider);

        public static IMvxIoCProvider IoCProvider => _ioCProvider.Value;

        internal static MvxIoCContainer Container => _ioCProvider.Value;

        public static TService Resolve<TService>() where TService : class => IoCProvider.Resolve<TService>();

        public static void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => IoCProvider.RegisterSingleton(theObject);

        private static MvxIoCContainer CreateIoCProvider()
        {
            var container = new MvxIoCContainer();
            // On a phone the platform setup registers the navigation service before the app runs;
            // here the container does it as soon as it is created, so IMvxNavigationService is
            // always resolvable (App.cs never registers it, CustomAppStart and BaseViewModel need it).
            container.Register(typeof(IMvxNavigationService), container.LazySingleton(typeof(MvxNavigationService)));
            return container;
        }
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;

        void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class;
    }

    /// <summary>
    /// Keeps one resolver per service type; the last registration of a type wins. Types are
    /// built by constructor injection: the public constructor with the most parameters whose
    /// parameter types are all registered is used.
    /// </summary>
    internal sealed class MvxIoCContainer : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();
        private readonly object _lock = new object();

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => Register(typeof(TInterface), () => theObject);

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
            => Register(typeof(TFrom), () => IoCConstruct(typeof(TTo)));

        public void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Register(typeof(TInterface), () => constructor());

        internal void Register(Type serviceType, Func<object> resolver)
        {
            lock (_lock)
            {
                _resolvers[serviceType] = resolver;
            }
        }

        internal bool CanResolve(Type serviceType)
        {
            lock (_lock)
            {
                return _resolvers.ContainsKey(serviceType);
            }
        }

        internal object Resolve(Type serviceType)
        {
            Func<object> resolver;
            lock (_lock)
            {
                if (!_resolvers.TryGetValue(serviceType, out resolver))
                {
                    throw new InvalidOperationException($"Nothing is registered for {serviceType.FullName}");
                }
            }

            return resolver();
        }

        /// <summary>
        /// Builds the instance on the first call and returns it afterwards. A constructor that
        /// throws leaves nothing cached, so the next resolve tries again.
        /// </summary>
        internal Func<object> LazySingleton(Type implementationType)
        {
            object instance = null;
            var gate = new object();
            return () =>
            {
                lock (gate)
                {
                    return instance ?? (instance = IoCConstruct(implementationType));
                }
            };
        }

        internal object IoCConstruct(Type type)
        {
            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType)))
                {
                    return constructor.Invoke(parameters.Select(p => Resolve(p.ParameterType)).ToArray());
                }
            }

            throw new InvalidOperationException($"No public constructor of {type.FullName} has only registered parameter types");
        }
    }

    public static class MvxIoCContainerExtensions
    {
        public static void LazyConstructAndRegisterSingleton<TInterface, TType>(this IMvxIoCProvider ioc)
            where TInterface : class
            where TType : class, TInterface
        {
            Mvx.Container.Register(typeof(TInterface), Mvx.Container.LazySingleton(typeof(TType)));
        }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
            => types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
            => types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

        /// <summary>
        /// One lazy instance per implementation type, shared by all of its interfaces.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var singleton = Mvx.Container.LazySingleton(pair.ImplementationType);
                foreach (var serviceType in pair.ServiceTypes)
                {
                    Mvx.Container.Register(serviceType, singleton);
                }
            }
        }

        public class ServiceTypeAndImplementationTypePair
        {
            public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
            {
                ServiceTypes = serviceTypes;
                ImplementationType = implementationType;
            }

            public List<Type> ServiceTypes { get; }

            public Type ImplementationType { get; }
        }
    }
}

namespace MvvmCross.IoC
{
    // Named by the Android app's linker list only; the container injects through constructors.
    public class MvxPropertyInjector
    {
    }
}
