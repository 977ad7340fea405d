namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string SelectNeuralNetworkFile {
            get {
                return ResourceManager.GetString("SelectNeuralNetworkFile", resourceCulture);
            }
        }
    }
}
