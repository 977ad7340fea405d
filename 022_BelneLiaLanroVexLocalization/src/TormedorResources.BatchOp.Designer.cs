namespace BelneLia.LanroVex.Localization {
    // Texts the batch operation forms (024) look up; their text is in the resources, not here.
    public partial class TormedorResources {
        
        public static string MMGeneric_Balanc_MMFText0 {
            get {
                return ResourceManager.GetString("MMGeneric_Balanc_MMFText0", resourceCulture);
            }
        }
        
        public static string MMGeneric_Balanc_MMFText1 {
            get {
                return ResourceManager.GetString("MMGeneric_Balanc_MMFText1", resourceCulture);
            }
        }
    }
}
