namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources {
        public static string BrowserPureComponents {
            get {
                return ResourceManager.GetString("BrowserPureComponents", resourceCulture);
            }
        }
        
        public static string BrowserResults {
            get {
                return ResourceManager.GetString("BrowserResults", resourceCulture);
            }
        }
    }
}
