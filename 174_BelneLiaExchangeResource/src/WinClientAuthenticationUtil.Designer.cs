namespace BelneLia.Exchange.Resource {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class for the WinClientAuthenticationUtil strings; ResourceLoader searches
    ///   its table second. The part carries no .resx for it, so it holds no string members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class WinClientAuthenticationUtil {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal WinClientAuthenticationUtil() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.Exchange.Resource.WinClientAuthenticationUtil", typeof(WinClientAuthenticationUtil).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
