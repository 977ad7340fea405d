// Stand-in for the hits and facet counts of WCFSearchProxyService.Solr.Results.SolrResponse, written from the callers in 113.
using System.Collections.Generic;

namespace WCFSearchProxyService.Solr.Results
{
    public partial class SolrResponse
    {
        /// <summary>The page of hits.</summary>
        public List<XDocItem> Results { get; set; }
        /// <summary>Facet field to value counts.</summary>
        public Dictionary<string, Dictionary<string, int>> FacetFields { get; set; }
    }

    /// <summary>The answer to a video request: the link or the data asked for.</summary>
    public class VideoResponse
    {
        public string Data { get; set; }
        /// <summary>How protected the video is ("Lowest" lets it be saved and opened outside).</summary>
        public string SecurityLevel { get; set; }
        /// <summary>Further attributes of the answer.</summary>
        public Dictionary<string, string> Any { get; set; }
    }
}
