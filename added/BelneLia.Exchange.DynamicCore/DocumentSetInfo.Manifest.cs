using System;
using System.Collections.Generic;

namespace BelneLia.Exchange.DynamicCore
{
    /// <summary>
    /// What the set's manifest tells about it, and where it is kept locally.
    /// </summary>
    public partial class DocumentSetInfo
    {
        public string Description { get; set; }
        public string Author { get; set; }
        public string Organization { get; set; }
        public string ContactEmail { get; set; }
        /// <summary>Schema version of the set's manifest.</summary>
        public string VersionString { get; set; }
        public List<string> DocSet_Process { get; set; }
        public string DocumentSetContentType { get; set; }
        public string DocumentSetContentTypeDisplayName { get; set; }
        public string SourceContentType { get; set; }
        public string SourceContentTypeDisplayName { get; set; }
        public string ImageFileName { get; set; }
        public string SPDFFileName { get; set; }
        /// <summary>The manifest's ApplicableProducts element.</summary>
        public string ApplicableXML { get; set; }
        /// <summary>Local folder the set is downloaded to.</summary>
        public string Repository { get; set; }
        public DateTime LastModified { get; set; }
        /// <summary>Link to the item on the exchange.</summary>
        public string ItemLink { get; set; }
    }
}
