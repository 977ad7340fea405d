namespace BelneLia.EquipmentAnalysis.PSVControlResources.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelneLia.EquipmentAnalysis.PSVControlResources.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   The pipe schedule database (Access file).
        /// </summary>
        internal static byte[] pipe_schedule {
            get {
                object obj = ResourceManager.GetObject("pipe_schedule", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   The nominal pipe sizes, as text.
        /// </summary>
        internal static string PipeSize {
            get {
                return ResourceManager.GetString("PipeSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The default safety preferences file.
        /// </summary>
        internal static byte[] SafetyDefaults {
            get {
                object obj = ResourceManager.GetObject("SafetyDefaults", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
