/*
 * Maps service interface types to functions that produce instances, behind a process-wide instance
 * created on first access. Registration stores either a fixed instance or a creator, and
 * GetService runs the stored function on each call. A registered instance is therefore returned
 * every time, while a creator may yield a new object per call. A missing configuration service is
 * registered on demand when the transition flag is on.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.NetKernel
{
    public class ServiceProvider : IServiceProvider
    {
        private static ServiceProvider instance;

        public static ServiceProvider Instance
        {
            get
            {
                if (instance == null)
                    instance = new ServiceProvider();

                return instance;
            }
        }

        private readonly Dictionary<Type, Func<object>> serviceCreators = new Dictionary<Type, Func<object>>();

        /// <summary>
        /// When true, a request for IConfigurationService with nothing registered registers a new
        /// ConfigurationService instead of throwing.
        /// </summary>
        public bool EnableConfigurationSafeTransitionMode { get; set; } = true;

        public bool CanProvideService<T>() => serviceCreators.ContainsKey(typeof(T));

        public void RegisterService<T>(T service, bool replaceAnyExisting = false)
        {
            if (service == null)
                throw new ArgumentNullException("service");

            RegisterServiceCreatorInternal(typeof(T), () => service, replaceAnyExisting);
        }

        public void RegisterServiceCreator<T>(Func<T> creator, bool replaceAnyExisting = false)
        {
            if (creator == null)
                throw new ArgumentNullException("creator");

            RegisterServiceCreatorInternal(typeof(T), () => creator(), replaceAnyExisting);
        }

        /// <summary>
        /// Registering a type already present throws unless replaceAnyExisting is true; only
        /// interface types are accepted, so T must be the interface rather than the implementing
        /// class.
        /// </summary>
        private void RegisterServiceCreatorInternal(Type serviceType, Func<object> creator, bool replaceAnyExisting = false)
        {
            if (serviceCreators.ContainsKey(serviceType) && !replaceAnyExisting)
                throw new InvalidOperationException(String.Format("A service or service creator for type {0} is already registered", serviceType));

            if (!serviceType.IsInterface)
                throw new InvalidOperationException("Services must be registered by specifiying a particlar service interface they provide, not the dynamic type of the particular implementation.");

            serviceCreators[serviceType] = creator;
        }

        public T GetService<T>() => (T)GetService(typeof(T));

        public object GetService(Type serviceType)
        {
            if (!serviceCreators.ContainsKey(serviceType))
            {
                // The emergency registration adds the entry, so the lookup below finds it on this
                // call and on every later one.
                if (serviceType == typeof(IConfigurationService) && EnableConfigurationSafeTransitionMode)
                    RegisterEmergencyConfigurationService();
                else
                    throw new InvalidOperationException(String.Format("No service or service creator is registered for type {0}", serviceType));
            }

            // A creator that returns null makes this throw, so callers never receive null from
            // GetService.
            var service = serviceCreators[serviceType]()
                ?? throw new Exception(String.Format("The registered service creator failed to produce a service instance for type {0}", serviceType));
            return service;
        }

        private void RegisterEmergencyConfigurationService()
        {
            RegisterService<IConfigurationService>(new ConfigurationService());
        }
    }
}
