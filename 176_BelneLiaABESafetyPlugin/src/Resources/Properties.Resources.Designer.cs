namespace BelneLia.ABE.SafetyPlugin.Resources.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string AwaitingCredentials => ResourceManager.GetString("AwaitingCredentials", Culture);
        
        public static string CurrentCaseChangesAlreadyPresent => ResourceManager.GetString("CurrentCaseChangesAlreadyPresent", Culture);
        
        public static string CurrentCaseChangesNotSynchronised => ResourceManager.GetString("CurrentCaseChangesNotSynchronised", Culture);
        
        public static string CurrentCaseChangesSynchronised => ResourceManager.GetString("CurrentCaseChangesSynchronised", Culture);
        
        public static string CurrentCaseRemoved => ResourceManager.GetString("CurrentCaseRemoved", Culture);
        
        public static string CurrentWorkspaceChangesSynchronised => ResourceManager.GetString("CurrentWorkspaceChangesSynchronised", Culture);
        
        public static string DisabledDetailEdit => ResourceManager.GetString("DisabledDetailEdit", Culture);
        
        public static string LostCurrentWorkspace => ResourceManager.GetString("LostCurrentWorkspace", Culture);
        
        public static string NewCaseAvailable => ResourceManager.GetString("NewCaseAvailable", Culture);
        
        public static string NewWorkspaceAvailable => ResourceManager.GetString("NewWorkspaceAvailable", Culture);
        
        public static string OpenWorkspaceTip => ResourceManager.GetString("OpenWorkspaceTip", Culture);
    }
}
