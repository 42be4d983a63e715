// Stand-in for MvvmCross.Platform (the Mvx IoC container, its registration helpers and the plugin
// bootstrap), which no registry here serves: only the members the app calls, doing the real work.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        private static readonly Dictionary<Type, Lazy<object>> Registry = new Dictionary<Type, Lazy<object>>();

        public static void RegisterSingleton<TInterface>(TInterface instance)
        {
            Register(typeof(TInterface), new Lazy<object>(() => instance));
        }

        public static void Register(Type serviceType, Lazy<object> instance)
        {
            lock (Registry)
            {
                Registry[serviceType] = instance;
            }
        }

        public static T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        public static object Resolve(Type serviceType)
        {
            Lazy<object> instance;
            lock (Registry)
            {
                if (!Registry.TryGetValue(serviceType, out instance))
                {
                    // Resolving a type with nothing registered throws InvalidOperationException in
                    // this stub, whereas MvvmCross throws its own MvxIoCResolveException.
                    throw new InvalidOperationException("Nothing is registered for " + serviceType.FullName);
                }
            }
            return instance.Value;
        }

        /// <summary>
        /// Builds a type through its public constructor with the most parameters, resolving each one.
        /// </summary>
        public static object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }
    }
}

namespace MvvmCross.Platform.IoC
{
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

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        /// <summary>
        /// One instance per implementation, built on the first resolve of any of its interfaces.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var implementationType = pair.ImplementationType;
                var instance = new Lazy<object>(() => Mvx.IocConstruct(implementationType));
                foreach (var serviceType in pair.ServiceTypes)
                {
                    Mvx.Register(serviceType, instance);
                }
            }
        }
    }
}

namespace MvvmCross.Platform.Plugins
{
    public interface IMvxBootstrapAction
    {
        void Run();
    }

    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public class MvxPluginBootstrapAction<TPluginLoader> : IMvxBootstrapAction
        where TPluginLoader : IMvxPluginLoader, new()
    {
        public void Run()
        {
            new TPluginLoader().EnsureLoaded();
        }
    }
}
