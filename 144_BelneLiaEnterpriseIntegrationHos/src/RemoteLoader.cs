using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;


namespace BelneLia.Enterprise.Integration.Hosting
{
    /// <summary>
    /// RemoteLoader
    /// 
    /// Wraps functionality required of a service:
    ///  * searching & 'loading' assembly
    ///  * enumerating service implementations
    ///  * enumerating service contracts
    ///  * specifying endpoints
    ///  * configuring endpoints
    ///  * locating host bootstrapping information
    ///  * configuring host
    ///  * hosting services
    ///  * controled startup and shutdown of host
    /// </summary>
    public sealed class RemoteLoader : MarshalByRefObject, IRemoteControl
    {
        /// <summary>
        /// Keyed by service class name; it is null until a Load call has succeeded, so Start and
        /// Stop before that throw.
        /// </summary>
        private IDictionary<string, RemoteHost> serviceHosts;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteLoader"/> class.
        /// </summary>
        public RemoteLoader()
        {
        }

        /// <summary>
        /// Returns null to indicate this object should live forever.
        /// </summary>                
        /// <remarks>
        /// Objects remoted across app domains only operate for a certain period of time (default of five minutes) 
        /// before the remote side tears the connection down. 
        /// 
        /// Since we wish the lifetime to exist forever, 
        /// we should override the lifetime by implementing InitializeLifetimeService(). 
        /// This method controls the lifetime of the remote object. 
        /// 
        /// Returning null for InitializeLifetimeService means the remote object will exist forever until 
        /// the AppDomain that created it is unloaded.
        /// </remarks>
        public override object InitializeLifetimeService()
        {
            // A null lease keeps this proxy target alive for the life of its application domain,
            // so the broker's reference never expires.
            return null;
        }

        /// <summary>
        /// Loads the service. (override to support other scenarios)
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="baseAddress">The uri at which services are made available</param>
        public void Load(string assemblyLocation, Uri baseAddress)
        {
            Assembly assembly = AssemblyLoader.LoadAssembly(assemblyLocation);
            load(assembly, baseAddress);            
        }


        /// <summary>
        /// Loads the specified assembly name.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="baseAddress">The base uri at which services are made available</param>
        public void Load(AssemblyName assemblyName, Uri baseAddress)
        {
            Assembly assembly = AssemblyLoader.LoadAssembly(assemblyName);
            load(assembly, baseAddress);
        }

        /// <summary>
        /// Loads the specified assembly.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <param name="baseAddress">The base uri at which services are made available</param>
        public void Load(Assembly assembly, Uri baseAddress)
        {
            load(assembly, baseAddress);
        }


        /// <summary>
        /// Starts this instance.
        /// </summary>
        public void Start()
        {
            // Hosts open one by one; if one fails, those already opened stay open.
            foreach (RemoteHost serviceHost in serviceHosts.Values)
            {
                serviceHost.Start();
            }
        }


        /// <summary>
        /// Stops this instance.
        /// </summary>
        public void Stop()
        {
            foreach (RemoteHost serviceHost in serviceHosts.Values)
            {
                // Disposed hosts are dropped, so a later Start does nothing until Load is called
                // again.
                serviceHost.Dispose();
            }

            serviceHosts.Clear();
        }


        /// <summary>
        /// Called when [stop].
        /// </summary>
        public Action OnStop { get; set; }


        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            serviceHosts = null;
        }

        /// <summary>
        /// 'Loads' given assembly for each service contract, creates endpoints and 
        /// specifies bootstrapping information for the serviceo endpoint.
        /// </summary>
        /// <param name="assembly">Assembly to load.</param>
        /// <param name="baseAddress">baseAddress for all endpoints</param>
        private void load(Assembly assembly, Uri baseAddress)
        {
            // A second Load replaces the table without closing hosts already created.
            serviceHosts = initServiceHosts(assembly, baseAddress);
            if (serviceHosts.Count == 0)
            {
                // An assembly with no service classes fails registration rather than hosting
                // nothing.
                throw new ArgumentException("No services found");
            }
        }

        /// <summary>
        /// Initializes the service hosts.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        /// <param name="baseAddress">The uri at which services are made available</param>
        private static IDictionary<string, RemoteHost> initServiceHosts(Assembly assembly, Uri baseAddress)
        {
            IDictionary<string, RemoteHost> hosts = new Dictionary<string, RemoteHost>();

            // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot be
            // loaded.
            IEnumerable<Type> services = locateServices(assembly.GetTypes());
            foreach (Type service in services)
            {
                // service hosting
                IDictionary<string, EndPoint> endPoints = new Dictionary<string, EndPoint>();

                IEnumerable<Type> contracts = locateContracts(service.GetInterfaces());
                foreach (Type contract in contracts)
                {
                    // Contracts with the same simple name from different namespaces collapse to
                    // one endpoint, since the name is also the relative address.
                    if (!endPoints.ContainsKey(contract.Name))
                    {
                        endPoints.Add(contract.Name, new EndPoint
                        {
                            Address = contract.Name,
                            ContractType = contract,
                        });
                    }
                }
                if (endPoints.Count == 0)
                {
                    // A class that only inherits a contract through a non-contract interface can
                    // pass the class filter yet yield no endpoint, which aborts the whole load.
                    throw new ArgumentException("No contracts found");
                }
                
                // register / host ...
                if (!hosts.ContainsKey(service.Name))
                {
                    hosts.Add(service.Name, new RemoteHost(service, baseAddress, endPoints.Values));
                }
            }
            return hosts;
        }

        private static IEnumerable<Type> locateServices(Type[] types)
        {
            // Only concrete classes pass this filter, since abstract ones cannot be hosted.
            return types.Where(_t => _t.IsClass && !_t.IsAbstract && hasServiceContract(_t));
        }


        private static IEnumerable<Type> locateContracts(Type[] types)
        {
            // An interface counts as a contract only if it carries the attribute itself.
            return types.Where(_t => _t.IsInterface && hasServiceContractAttribute(_t));
        }

        // check for attribute on type
        private static bool hasServiceContract(Type type)
        {
            // Recurses through inherited interfaces; interface graphs are acyclic, so this ends.
            return hasServiceContractAttribute(type) || hasServiceContract(type.GetInterfaces());
        }

        private static bool hasServiceContract(Type[] types)
        {
            return types.Where(_t => hasServiceContract(_t)).Any();
        }

        private static bool hasServiceContractAttribute(Type type)
        {
            // Inherited attributes are ignored here; inheritance is handled by walking the
            // interfaces instead.
            return type.IsDefined(typeof (ServiceContractAttribute), false);
        }
    }
}
