namespace BelneLia.Visualisation.Controls.StartPage.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.Visualisation.Controls.StartPage.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recent.
        /// </summary>
        internal static string RecentFilesText {
            get { return ResourceManager.GetString("RecentFilesText", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New....
        /// </summary>
        internal static string NewFileText {
            get { return ResourceManager.GetString("NewFileText", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open....
        /// </summary>
        internal static string OpenOtherFileText {
            get { return ResourceManager.GetString("OpenOtherFileText", resourceCulture); }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The feed is not an RSS or Atom feed..
        /// </summary>
        internal static string FeedStatus_NotAnRSSorAtomFeed {
            get { return ResourceManager.GetString("FeedStatus_NotAnRSSorAtomFeed", resourceCulture); }
        }
    }
}
