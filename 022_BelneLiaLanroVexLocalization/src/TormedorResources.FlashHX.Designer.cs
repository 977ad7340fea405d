namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string SaveEDRFilter {
            get {
                return ResourceManager.GetString("SaveEDRFilter", resourceCulture);
            }
        }
        
        public static string SaveEDRTitle {
            get {
                return ResourceManager.GetString("SaveEDRTitle", resourceCulture);
            }
        }
    }
}
