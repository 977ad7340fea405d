namespace BelneLia.ABE.SafetyPlugin.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LogResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal LogResources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ABE.SafetyPlugin.Resources.LogResources", typeof(LogResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string ErrMsg_CheckRestSvcMsg => ResourceManager.GetString("ErrMsg_CheckRestSvcMsg", Culture);
        
        public static string Log_CanNotCreateDataSheet => ResourceManager.GetString("Log_CanNotCreateDataSheet", Culture);
        
        public static string Log_UsedDataSheet => ResourceManager.GetString("Log_UsedDataSheet", Culture);
    }
}
