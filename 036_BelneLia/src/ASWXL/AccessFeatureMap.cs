using System;
using System.IO;
using System.Xml;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Define a collection of resource identifiers some of which might not be available depending upon
    /// the application's access group.
    /// </summary>
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    public class AccessFeatureMap : BaseAccessFeatureMap, ICloneable
    {
        /// <summary>
        /// Runs once, before first use of the type, so the features load a single time.
        /// </summary>
        static AccessFeatureMap()
        {
            LoadFeatures();
        }

        /// <summary>
        /// Create an instance of AccessFeatureMap.
        /// </summary>
        public AccessFeatureMap() {}

        private AccessFeatureMap(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Swap the given access map values with those of this one.
        /// </summary>
        /// <param name="other">Access map to swap with.</param>
        public void Swap(AccessFeatureMap other)
        {
            // Exchanges the array references, not their contents; other must not be null.
            var temp = AccessValues;
            AccessValues = other.AccessValues;
            other.AccessValues = temp;
        }

        /// <summary>
        /// Fill the access map from an XML access blob updated by an administator.
        /// This implementaiton looks for a local access resource with the same name first,
        /// falling back to the resources embedded in the executable itself.
        /// </summary>
        protected static void LoadFeatures()
        {
            if (log.IsDebugEnabled) Log.Method(log, System.Reflection.MethodBase.GetCurrentMethod());

            // Load and parse errors are caught and logged as errors, so a bad file does
            // not fail type initialization.
            try
            {
                var doc = new XmlDocument();
                // With no resolver, DTDs and external entities referenced by the XML are not
                // fetched.
                doc.XmlResolver = null;
                var asm = System.Reflection.Assembly.GetExecutingAssembly();
                // A file beside this assembly takes precedence over the built-in resource.
                var localpath = Path.Combine(Path.GetDirectoryName(asm.Location), "AccessFeatureMap.config");
                if (File.Exists(localpath))
                {
                    doc.Load(localpath);
                }
                else
                {
                    doc.Load(new StringReader(BelneLia.ASWXL.Properties.Resources.AccessFeatureMap));
                }

                Initialize(doc);
            }
            catch (Exception ex)
            {
                log.Error("Failed to load the access feature map.", ex);
                if (log.IsDebugEnabled) Log.MethodException(log, System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }
		
        /// <summary>
		/// Return a copy of this instance of AccessFeatureMap.
		/// </summary>
		/// <returns>Copy of this instance.</returns>
		public object Clone()
        {
            var clone = new AccessFeatureMap();
            // Array.Clone gives the copy its own array; if GroupAccess is a reference type, its
            // elements stay shared.
            clone.AccessValues = (GroupAccess[])AccessValues.Clone();
            return clone;
        }
    }
}
