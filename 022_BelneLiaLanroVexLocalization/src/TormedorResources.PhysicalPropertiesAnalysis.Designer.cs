namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        public static string MMGeneric_Balanc_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMGeneric_Balanc_MMFLabel2", resourceCulture);
            }
        }
    }
}
