namespace BelneLia.ABE.SafetyPlugin.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Dialog {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Dialog() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ABE.SafetyPlugin.Resources.Dialog", typeof(Dialog).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string ConnectedUrl => ResourceManager.GetString("ConnectedUrl", Culture);
        
        public static string DisconnectedMessage => ResourceManager.GetString("DisconnectedMessage", Culture);
        
        public static string UrlIsNotValidMessage => ResourceManager.GetString("UrlIsNotValidMessage", Culture);
        
        public static string UrlIsValidMessage => ResourceManager.GetString("UrlIsValidMessage", Culture);
        
        public static string ValidatingUrlMessage => ResourceManager.GetString("ValidatingUrlMessage", Culture);
        
        public static string WorkspaceAlreadyExists => ResourceManager.GetString("WorkspaceAlreadyExists", Culture);
        
        public static string WorkspaceNameHasInvalidChars => ResourceManager.GetString("WorkspaceNameHasInvalidChars", Culture);
        
        public static string WorkspaceNameIsNotValidMessage => ResourceManager.GetString("WorkspaceNameIsNotValidMessage", Culture);
        
        public static string WorkspaceNameIsValidMessage => ResourceManager.GetString("WorkspaceNameIsValidMessage", Culture);
        
        public static string WorkspaceNameMustNotBeEmpty => ResourceManager.GetString("WorkspaceNameMustNotBeEmpty", Culture);
    }
}
