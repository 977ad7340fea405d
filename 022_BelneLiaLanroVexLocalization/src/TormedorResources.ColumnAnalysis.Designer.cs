namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string ColumnInternalImportTemplateTitle {
            get {
                return ResourceManager.GetString("ColumnInternalImportTemplateTitle", resourceCulture);
            }
        }
        
        public static string ColumnInternalImportTemplateMsg {
            get {
                return ResourceManager.GetString("ColumnInternalImportTemplateMsg", resourceCulture);
            }
        }
        
        public static string CA_MissingHydraulicData {
            get {
                return ResourceManager.GetString("CA_MissingHydraulicData", resourceCulture);
            }
        }
        
        public static string CA_Generate {
            get {
                return ResourceManager.GetString("CA_Generate", resourceCulture);
            }
        }
        
        public static string CA_Cancel {
            get {
                return ResourceManager.GetString("CA_Cancel", resourceCulture);
            }
        }
    }
}
