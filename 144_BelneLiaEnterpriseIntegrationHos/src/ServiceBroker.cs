/*
 * Runs each registered application in its own AppDomain and controls it through a proxy to a
 * RemoteLoader created inside that domain. Every register path does the same steps in order: it
 * rejects a name already in the table, creates the domain, creates the loader there, and asks the
 * loader to load services from an assembly. Only after those steps succeed does it record the
 * domain and proxy together. Any failure in those steps unloads the new domain and rethrows. An
 * application must be registered before Start or UnRegister will accept its name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Policy;

namespace BelneLia.Enterprise.Integration.Hosting
{
    public sealed class ServiceBroker : IDisposable
    {
       
        /// <summary>
        /// Pairs the isolated domain with the proxy to the loader running in it, so both can be
        /// reached by application name when starting and tearing down.
        /// </summary>
        private struct appDomainContainer
        {
            internal AppDomain appDomain { get; set; }
            internal IRemoteControl instance { get; set; }
        }

        /// <summary>
        /// Keyed by application name. An entry is added only after loading succeeds and removed
        /// when its domain is unloaded, so each entry holds a non-null proxy and a domain this
        /// class has not unloaded.
        /// </summary>
        private readonly IDictionary<string, appDomainContainer> appDomainTable;


        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceBroker"/> class.
        /// </summary>
        public ServiceBroker()
        {
            appDomainTable = new Dictionary<string, appDomainContainer>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceBroker"/> class.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>        
        public ServiceBroker(string applicationName, Type type, Uri baseAddress) : this ()
        {
            // Registers using the assembly that defines the given type and starts it at once. If
            // registration throws, start is never reached and no entry remains.
            register(applicationName, type.Assembly, baseAddress);
            start(applicationName);
        }


        /// <summary>
        /// Registers the specified application name.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="baseAddress">The base address.</param>
        public void Register(string applicationName, string assemblyLocation, string baseAddress)
        {            
            // Only absolute, well-formed URIs pass. A relative string such as services/app fails
            // here before any domain is created.
            if (Uri.IsWellFormedUriString(baseAddress, UriKind.Absolute))
            {
                register(applicationName, assemblyLocation, new Uri(baseAddress));
                return;
            }

            throw new ArgumentException("Invalid base address");
        }


        /// <summary>
        /// Registers the specified assembly location.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="baseAddress">The base address.</param>
        public void Register(string applicationName, string assemblyLocation, Uri baseAddress)
        {
            register(applicationName, assemblyLocation, baseAddress);
        }


        /// <summary>
        /// Registers the specified application name.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="baseAddress">The base address.</param>
        public void Register(string applicationName, AssemblyName assemblyName, Uri baseAddress)
        {
            register(applicationName, assemblyName, baseAddress);
        }


        /// <summary>
        /// Registers the specified application name.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="type">The type.</param>
        /// <param name="baseAddress">The base address.</param>
        public void Register(string applicationName, Type type, Uri baseAddress)
        {
            register(applicationName, type.Assembly, baseAddress);
        }


        /// <summary>
        /// Starts the specified application name.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        public void Start(string applicationName)
        {
            start(applicationName);
        }


        /// <summary>
        /// Unregisters the specified application name.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        public void UnRegister(string applicationName)
        {
            // Rejecting unknown names up front keeps the indexer lookups below from throwing
            // KeyNotFoundException.
            if (!appDomainTable.ContainsKey(applicationName))
            {
                throw new ArgumentException(String.Format("{0} is not registered", applicationName));
            }

            // Stops the loader inside its domain, which disposes its hosts, before the domain is
            // unloaded. If Stop or Unload throws, the entry stays in the table.
            appDomainTable[applicationName].instance.Stop();
            AppDomain.Unload(appDomainTable[applicationName].appDomain);            
            // Removal comes last, so the name can be registered again only after its domain is
            // gone.
            appDomainTable.Remove(applicationName);
        }

        public void Dispose()
        {
            // Iterates a copy of the keys because UnRegister removes entries from the table during
            // the loop, which would otherwise break enumeration of the live key collection.
            foreach (string key in new List<string>(appDomainTable.Keys))
            {
                UnRegister(key);
            }
        }

        private void start(string applicationName)
        {
            if (!appDomainTable.ContainsKey(applicationName))
            {
                throw new ArgumentException(String.Format("{0} is not registered", applicationName));
            }
            // Start runs in the loader's domain and opens every host the earlier Load created.
            appDomainTable[applicationName].instance.Start();
        }
        

        private void register(string applicationName, string assemblyLocation, Uri baseAddress)
        {            
            // If loading fails below, the new domain is unloaded and the error rethrown.
            AppDomain appDomain = createAppDomain(applicationName);
            try
            {
                IRemoteControl instance = createInstance(appDomain);
                // Load runs inside the new domain and throws when the assembly cannot be found or
                // defines no service types, which sends control to the catch.
                instance.Load(assemblyLocation, baseAddress);
                // Recording happens last, so the table never holds a domain whose load failed.
                addApplication(applicationName, appDomain, instance);
            }
            catch
            {
                AppDomain.Unload(appDomain);
                throw;
            }
        }


        private void register(string applicationName, AssemblyName assemblyName, Uri baseAddress)
        {
            AppDomain appDomain = createAppDomain(applicationName);
            try
            {
                IRemoteControl instance = createInstance(appDomain);
                // Same sequence as the string overload, except the loader receives a ready-made
                // AssemblyName instead of resolving a location.
                instance.Load(assemblyName, baseAddress);
                addApplication(applicationName, appDomain, instance);
            }
            catch
            {
                AppDomain.Unload(appDomain);
                throw;
            }
        }


        private void register(string applicationName, Assembly assembly, Uri baseAddress)
        {
            AppDomain appDomain = createAppDomain(applicationName);
            try
            {
                IRemoteControl instance = createInstance(appDomain);
                // The Assembly object is handed to the loader in the other domain, which scans its
                // types for service contracts.
                instance.Load(assembly, baseAddress);
                addApplication(applicationName, appDomain, instance);
            }
            catch
            {
                AppDomain.Unload(appDomain);
                throw;
            }
        }


        private AppDomain createAppDomain(string applicationName)
        {
            // Checked before any domain exists, so a duplicate name throws without creating or
            // unloading anything.
            if (appDomainTable.ContainsKey(applicationName))
            {
                throw new ArgumentException(String.Format("{0} is already registered", applicationName));
            }

            return createDomain(applicationName);
        }


        private void addApplication(string applicationName, AppDomain appDomain, IRemoteControl instance)
        {            
            // The as-cast in createInstance yields null when the created object is not an
            // IRemoteControl. Throwing here, inside the caller's try, gets the new domain
            // unloaded.
            if (instance == null)
            {
                throw new InvalidOperationException("Failed to create instance.");
            }

            appDomainTable.Add(
                applicationName,
                new appDomainContainer { appDomain = appDomain, instance = instance });
        }


        private static void assemblyLoadHandler(Object sender, AssemblyLoadEventArgs args)
        {            
            AppDomain appDomain = sender as AppDomain;
            string assemblyName = args.LoadedAssembly.GetName().Name;
            if (appDomain != null)
            {                
                if (!String.IsNullOrEmpty(assemblyName))
                {
                }
            }
        }


        private static void domainUnloadHandler(object sender, EventArgs e)
        {
        }


        private static AppDomain createDomain(string applicationName)
        {            
            // The domain is named after the application, so each registered name maps to exactly
            // one separately named domain.
            return AppDomain.CreateDomain(
                    applicationName, 
                    getEvidence(), 
                    getAppDomainSetup(applicationName));
        }


        private static IRemoteControl createInstance(AppDomain appDomain)
        {            
            appDomain.AssemblyLoad += assemblyLoadHandler;
            appDomain.DomainUnload += domainUnloadHandler;

            // Creates RemoteLoader from this hosting assembly inside the new domain. Because
            // RemoteLoader derives from MarshalByRefObject, the result is a proxy whose calls run
            // in that domain.
            return createInstance(appDomain, Assembly.GetExecutingAssembly().FullName, typeof(RemoteLoader).FullName);
        }


        private static IRemoteControl createInstance(AppDomain appDomain, string assemblyName, string typeName)
        {
            return appDomain.CreateInstanceAndUnwrap(assemblyName, typeName) as IRemoteControl;            
        }


        private static AppDomainSetup getAppDomainSetup(string applicationName)
        {                       
            AppDomain currentAppDomain = AppDomain.CurrentDomain;
            // Copies the base directory, configuration file and private probing path from the
            // current domain, so the child resolves the same assemblies and configuration. Shadow
            // copying loads copies of the assembly files, so the originals are not locked while
            // hosted.
            return new AppDomainSetup 
            { 
                ShadowCopyFiles = "true", 
                ApplicationName = applicationName,
                ApplicationBase = currentAppDomain.SetupInformation.ApplicationBase,
                ConfigurationFile = currentAppDomain.SetupInformation.ConfigurationFile,                                                                                             
                PrivateBinPath = currentAppDomain.SetupInformation.PrivateBinPath,
                LoaderOptimization = LoaderOptimization.SingleDomain,
                DisallowBindingRedirects = false,
                DisallowCodeDownload = true                    
            };
        }


        private static Evidence getEvidence()
        {
            // Gives the new domain evidence built from the current domain's own evidence.
            return new Evidence(AppDomain.CurrentDomain.Evidence);
        }
    }


}
