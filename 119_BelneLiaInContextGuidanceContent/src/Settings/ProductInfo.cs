namespace BelneLia.InContextGuidance.ContentFetchingService.Settings
{
    /// <summary>
    /// One product, version and language whose guidance content the service keeps.
    /// </summary>
    public class ProductInfo
    {
        public string Product { get; set; }
        public string Version { get; set; }
        public string Language { get; set; }

        /// <summary>
        /// The key the product's data and update time are stored under.
        /// </summary>
        public string PersistedKey => $"{Product}-{Version}-{Language}";

        public override string ToString() => $"{Product} {Version} ({Language})";
    }
}
