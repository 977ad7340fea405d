namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string ShortName_Add_Input {
            get {
                return ResourceManager.GetString("ShortName_Add_Input", resourceCulture);
            }
        }
    }
}
