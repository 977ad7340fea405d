namespace BelneLia.LanroVex.Localization {
    // Texts of the grid forms' carpet plot and reorder windows (195); their text is in the resources, not here.
    public partial class WpfFormsResources {
        
        public static string CarpertPlotWindow_CustomizeP {
            get {
                return ResourceManager.GetString("CarpertPlotWindow_CustomizeP", resourceCulture);
            }
        }
        
        public static string CarpertPlotWindow_RedParameter {
            get {
                return ResourceManager.GetString("CarpertPlotWindow_RedParameter", resourceCulture);
            }
        }
        
        public static string CarpertPlotWindow_Tooltip {
            get {
                return ResourceManager.GetString("CarpertPlotWindow_Tooltip", resourceCulture);
            }
        }
        
        public static string DataReorderWindow_Close {
            get {
                return ResourceManager.GetString("DataReorderWindow_Close", resourceCulture);
            }
        }
        
        public static string DataReorderWindow_MoveDown {
            get {
                return ResourceManager.GetString("DataReorderWindow_MoveDown", resourceCulture);
            }
        }
        
        public static string DataReorderWindow_MoveUp {
            get {
                return ResourceManager.GetString("DataReorderWindow_MoveUp", resourceCulture);
            }
        }
    }
}
