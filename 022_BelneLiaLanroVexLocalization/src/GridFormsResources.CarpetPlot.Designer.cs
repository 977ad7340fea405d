namespace BelneLia.LanroVex.Localization {
    // Texts of the carpet plot window (195); their text is in the resources, not here.
    public partial class GridFormsResources {
        
        public static string GridForm_CarpetPlot_SourceD {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_SourceD", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_SourceE {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_SourceE", resourceCulture);
            }
        }
        
        public static string GridForm_CarpetPlot_Title {
            get {
                return ResourceManager.GetString("GridForm_CarpetPlot_Title", resourceCulture);
            }
        }
    }
}
