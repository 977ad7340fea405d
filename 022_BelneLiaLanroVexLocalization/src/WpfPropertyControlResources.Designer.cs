namespace BelneLia.LanroVex.Localization {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings of the property pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class WpfPropertyControlResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal WpfPropertyControlResources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.LanroVex.Localization.WpfPropertyControlResources", typeof(WpfPropertyControlResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        public static string R309_NoneString { get { return ResourceManager.GetString("R309_NoneString", resourceCulture); } }
        public static string R310_TopString { get { return ResourceManager.GetString("R310_TopString", resourceCulture); } }
        public static string R311_BottomString { get { return ResourceManager.GetString("R311_BottomString", resourceCulture); } }
        public static string R312_RightString { get { return ResourceManager.GetString("R312_RightString", resourceCulture); } }
    }
}
