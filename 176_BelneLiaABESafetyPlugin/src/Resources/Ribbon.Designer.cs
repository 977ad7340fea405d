namespace BelneLia.ABE.SafetyPlugin.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Ribbon {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Ribbon() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ABE.SafetyPlugin.Resources.Ribbon", typeof(Ribbon).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string CaseNotOpened => ResourceManager.GetString("CaseNotOpened", Culture);
        
        public static string CreateNew => ResourceManager.GetString("CreateNew", Culture);
        
        public static string CurrentServerUrlNone => ResourceManager.GetString("CurrentServerUrlNone", Culture);
        
        public static string OpenExplorerCaption => ResourceManager.GetString("OpenExplorerCaption", Culture);
        
        public static string OpenMapperCaption => ResourceManager.GetString("OpenMapperCaption", Culture);
        
        public static string ShowDatasheetTooltip => ResourceManager.GetString("ShowDatasheetTooltip", Culture);
        
        public static string ShowDatasheetTooltipNoRelatedSheets => ResourceManager.GetString("ShowDatasheetTooltipNoRelatedSheets", Culture);
        
        public static string ShowDatasheetTooltipUnlinked => ResourceManager.GetString("ShowDatasheetTooltipUnlinked", Culture);
    }
}
