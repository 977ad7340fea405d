namespace BelneLia.LanroVex.Localization {
    // Message of the reaction forms (032); its text is in the resources, not here.
    public partial class TormedorResources {
        
        public static string ConfirmDeleteReactions {
            get {
                return ResourceManager.GetString("ConfirmDeleteReactions", resourceCulture);
            }
        }
    }
}
