namespace Belnelia.Enterprise.CommonDialogs.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings and images of the common dialogs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Belnelia.Enterprise.CommonDialogs.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static global::System.Drawing.Bitmap AspenLeaf {
            get {
                object obj = ResourceManager.GetObject("AspenLeaf", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Text_About_CopyRight {
            get {
                return ResourceManager.GetString("Text_About_CopyRight", resourceCulture);
            }
        }
        
        internal static string Text_About_Legal {
            get {
                return ResourceManager.GetString("Text_About_Legal", resourceCulture);
            }
        }
        
        internal static string Text_About_Title {
            get {
                return ResourceManager.GetString("Text_About_Title", resourceCulture);
            }
        }
    }
}
