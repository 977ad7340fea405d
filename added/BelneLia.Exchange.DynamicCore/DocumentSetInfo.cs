namespace BelneLia.Exchange.DynamicCore
{
    /// <summary>
    /// A document set of the exchange: one search result with its files, product and licence terms.
    /// </summary>
    public partial class DocumentSetInfo
    {
        public string GUID { get; set; }
        public string Title { get; set; }
        public string DocumentSetName { get; set; }
        /// <summary>Path of the set in the repository, or the solution id for knowledge base items.</summary>
        public string DocumentSetRelativeUrl { get; set; }
        public string Category { get; set; }
        public string ProductName { get; set; }
        public string ProductInternalVersion { get; set; }
        public string UICultureCode { get; set; }
        /// <summary>Licence agreement file; empty when the set has none.</summary>
        public string AgreementFile { get; set; }
        /// <summary>Prices and periods (days) as the server gives them, parsed by callers.</summary>
        public string PurchasePrice { get; set; }
        public string TrialPeriod { get; set; }
        public string AlertPeriod { get; set; }
        public string SubscriptionLength { get; set; }
    }
}
