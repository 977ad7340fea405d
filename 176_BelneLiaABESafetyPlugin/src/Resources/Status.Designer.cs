namespace BelneLia.ABE.SafetyPlugin.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Status {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Status() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ABE.SafetyPlugin.Resources.Status", typeof(Status).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string CheckingMappingStatus => ResourceManager.GetString("CheckingMappingStatus", Culture);
        
        public static string ClosingWorkspace => ResourceManager.GetString("ClosingWorkspace", Culture);
        
        public static string Connecting => ResourceManager.GetString("Connecting", Culture);
        
        public static string ConnectionOpen => ResourceManager.GetString("ConnectionOpen", Culture);
        
        public static string Disconnected => ResourceManager.GetString("Disconnected", Culture);
        
        public static string Disconnecting => ResourceManager.GetString("Disconnecting", Culture);
        
        public static string GetAvailableWorkspaces => ResourceManager.GetString("GetAvailableWorkspaces", Culture);
        
        public static string InvalidObjectType => ResourceManager.GetString("InvalidObjectType", Culture);
        
        public static string InvalidUpdateType => ResourceManager.GetString("InvalidUpdateType", Culture);
        
        public static string LinkDisabled => ResourceManager.GetString("LinkDisabled", Culture);
        
        public static string LinkEnabled => ResourceManager.GetString("LinkEnabled", Culture);
        
        public static string MappingFailed => ResourceManager.GetString("MappingFailed", Culture);
        
        public static string MultipleCandidateObjects => ResourceManager.GetString("MultipleCandidateObjects", Culture);
        
        public static string NewItemNameConflict => ResourceManager.GetString("NewItemNameConflict", Culture);
        
        public static string NewItemNameConflictShort => ResourceManager.GetString("NewItemNameConflictShort", Culture);
        
        public static string NewItemSystem => ResourceManager.GetString("NewItemSystem", Culture);
        
        public static string NewItemTank => ResourceManager.GetString("NewItemTank", Culture);
        
        public static string NotConnected => ResourceManager.GetString("NotConnected", Culture);
        
        public static string NotInSafetyEnvironment => ResourceManager.GetString("NotInSafetyEnvironment", Culture);
        
        public static string OpenWorkspaceFailed => ResourceManager.GetString("OpenWorkspaceFailed", Culture);
        
        public static string OpeningMessageChannel => ResourceManager.GetString("OpeningMessageChannel", Culture);
        
        public static string OpeningWorkspace => ResourceManager.GetString("OpeningWorkspace", Culture);
        
        public static string ProcessingScenarioCalculation => ResourceManager.GetString("ProcessingScenarioCalculation", Culture);
        
        public static string ProcessingSystem => ResourceManager.GetString("ProcessingSystem", Culture);
        
        public static string ProcessingTankCalculation => ResourceManager.GetString("ProcessingTankCalculation", Culture);
        
        public static string RenameFailed => ResourceManager.GetString("RenameFailed", Culture);
        
        public static string RunMapper => ResourceManager.GetString("RunMapper", Culture);
        
        public static string RunMapperFormat => ResourceManager.GetString("RunMapperFormat", Culture);
        
        public static string StartingInitialTransfer => ResourceManager.GetString("StartingInitialTransfer", Culture);
        
        public static string Updating => ResourceManager.GetString("Updating", Culture);
        
        public static string UpdatingDatasheets => ResourceManager.GetString("UpdatingDatasheets", Culture);
        
        public static string UpdatingMappingData => ResourceManager.GetString("UpdatingMappingData", Culture);
    }
}
