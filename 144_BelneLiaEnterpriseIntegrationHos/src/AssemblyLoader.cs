using System;
using System.IO;
using System.Reflection;

namespace BelneLia.Enterprise.Integration.Hosting
{
    /// <summary>
    /// Resolves a path or bare assembly name into an AssemblyName and loads assemblies and types
    /// from it into the current application domain.
    /// </summary>
    public static class AssemblyLoader
    {
        /// <summary>
        /// Gets the name of the assembly.
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        public static AssemblyName GetAssemblyName(string assemblyLocation)
        {
            // Null and empty input are rejected before any file system lookup.
            if (String.IsNullOrEmpty(assemblyLocation))
            {
                throw new ArgumentException("Invalid assembly name");
            }

            AssemblyName assemblyName = null;
            // An existing file wins over name resolution, so a relative path is taken relative to
            // the current directory.
            if (File.Exists(assemblyLocation))
            {
                //handle being given a file path 
                assemblyName = new AssemblyName();
                // Only CodeBase is set, so the loader binds by location rather than by identity.
                assemblyName.CodeBase = Path.GetFullPath(assemblyLocation);
            }
            else if (String.IsNullOrEmpty(Path.GetDirectoryName(assemblyLocation)))
            {
                //given just an assembly name, attempt to locate it
                AssemblyName currentAssembly = Assembly.GetExecutingAssembly().GetName();

                // check if assemblyLocation ends with ".dll"
                if (assemblyLocation.EndsWith(".dll"))
                {
                    // get the name of the assembly that sits right before the last "."                    
                    assemblyName = new AssemblyName(Path.GetFileNameWithoutExtension(assemblyLocation));
                }
                else
                {
                    // A bare name without ".dll" may also be a display name; its parts are then
                    // overwritten below.
                    assemblyName = new AssemblyName(assemblyLocation);
                }
                
                // now set the public keys and version accordingly                
                assemblyName.Version = currentAssembly.Version;
                // A bare name inherits the version, public key and culture of this assembly, so it
                // only binds to assemblies built and signed alongside it.
                assemblyName.SetPublicKey(currentAssembly.GetPublicKey());
                assemblyName.CultureInfo = currentAssembly.CultureInfo;
            }
            else
            {
                // A path with a directory part that does not exist is rejected here rather than
                // left for the loader to fail on.
                throw new ArgumentException(String.Format("Unable to locate/load assembly {0}", assemblyLocation));
            }

            return assemblyName;
        }

        /// <summary>
        /// Loads the assembly.
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        public static Assembly LoadAssembly(string assemblyLocation)
        {
            // Name resolution errors surface as ArgumentException before any load is attempted.
            return LoadAssembly(GetAssemblyName(assemblyLocation));
        }

        /// <summary>
        /// Loads the assembly.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly.</param>
        public static Assembly LoadAssembly(AssemblyName assemblyName)
        {
            Assembly assembly = Assembly.Load(assemblyName);
            if (assembly == null)
            {
                // Assembly.Load signals failure by throwing, so this branch is only a last guard.
                throw new ArgumentException("Could not load assembly");
            }

            return assembly;
        }

        /// <summary>
        /// Loads the type.
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="typeName">Name of the type.</param>
        public static Type LoadType(string assemblyLocation, string typeName)
        {
            if (String.IsNullOrEmpty(typeName))
            {
                throw new ArgumentException("Invalid type name");
            }

            // Resolution and loading both happen in the current application domain.
            var assembly = LoadAssembly(assemblyLocation);

            Type serviceType = assembly.GetType(typeName);
            if (serviceType == null)
            {
                throw new InvalidOperationException("Could not find type");
            }

            return serviceType;
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="typeName">Name of the type.</param>
        public static Type GetType(string assemblyLocation, string typeName)
        {
            AssemblyName assemblyName = GetAssemblyName(assemblyLocation);
            if (!String.IsNullOrEmpty(assemblyName.CodeBase))
            {
                return LoadAssembly(assemblyName).GetType(typeName);
            }
            // Type.GetType with an assembly-qualified name returns null instead of throwing when
            // the type is missing.
            return Type.GetType(String.Format("{0}, {1}", typeName, assemblyName.FullName));
        }

        /// <summary>
        /// Gets the service instance.
        /// </summary>
        /// <param name="assemblyLocation">The assembly location.</param>
        /// <param name="typeName">Name of the type.</param>
        public static IServiceControl GetServiceInstance(string assemblyLocation, string typeName)
        {
            // The result is null when the type does not implement IServiceControl, not an
            // exception.
            return Activator.CreateInstance(LoadType(assemblyLocation, typeName)) as IServiceControl;
        }
    }
}
