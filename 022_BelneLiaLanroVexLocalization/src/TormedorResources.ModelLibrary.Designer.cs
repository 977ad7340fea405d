namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources {
        public static string MineTo {
            get {
                return ResourceManager.GetString("MineTo", resourceCulture);
            }
        }
    }
}
