namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources {
        
        public static string UnknownFormatDoc {
            get {
                return ResourceManager.GetString("UnknownFormatDoc", resourceCulture);
            }
        }
        
        public static string SimWarns {
            get {
                return ResourceManager.GetString("SimWarns", resourceCulture);
            }
        }
        
        public static string ReqPROPSIComp {
            get {
                return ResourceManager.GetString("ReqPROPSIComp", resourceCulture);
            }
        }
    }
}
