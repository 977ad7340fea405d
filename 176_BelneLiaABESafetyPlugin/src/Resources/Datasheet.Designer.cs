namespace BelneLia.ABE.SafetyPlugin.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Datasheet {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Datasheet() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ABE.SafetyPlugin.Resources.Datasheet", typeof(Datasheet).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string StatusChecked => ResourceManager.GetString("StatusChecked", Culture);
        
        public static string StatusCurrent => ResourceManager.GetString("StatusCurrent", Culture);
        
        public static string StatusIssued => ResourceManager.GetString("StatusIssued", Culture);
        
        public static string StatusNew => ResourceManager.GetString("StatusNew", Culture);
        
        public static string StatusSubmitted => ResourceManager.GetString("StatusSubmitted", Culture);
    }
}
