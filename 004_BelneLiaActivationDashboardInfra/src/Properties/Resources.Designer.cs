namespace BelneLia.ActivationDashboard.Infrastructure.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ActivationDashboard.Infrastructure.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        internal static string OnOffButtonControl_DisabledText {
            get { return ResourceManager.GetString("OnOffButtonControl_DisabledText", resourceCulture); }
        }
        
        internal static string OnOffButtonControl_OffText {
            get { return ResourceManager.GetString("OnOffButtonControl_OffText", resourceCulture); }
        }
        
        internal static string OnOffButtonControl_OnText {
            get { return ResourceManager.GetString("OnOffButtonControl_OnText", resourceCulture); }
        }
    }
}
