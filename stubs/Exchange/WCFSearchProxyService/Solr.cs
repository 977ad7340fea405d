// Stand-in for the WCFSearchProxyService.Solr helpers and result types, written from their callers in 113.
using System.Text;

namespace WCFSearchProxyService
{
    /// <summary>What a video request expects back.</summary>
    public enum ExpectedVideoType { url, data }
}

namespace WCFSearchProxyService.Solr
{
    public enum SortOrder { ASC, DESC }

    public static class Tools
    {
        /// <summary>Escapes the Lucene query syntax characters of a value.</summary>
        public static string LuceneEscape(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if ("\\+-!():^[]\"{}~*?|&/".IndexOf(c) >= 0)
                    sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}

namespace WCFSearchProxyService.Solr.Results
{
    /// <summary>A search answer: the page of hits and the total.</summary>
    public partial class SolrResponse
    {
        public int TotalResults { get; set; }
        public int Start { get; set; }
        public int Rows { get; set; }
        /// <summary>Facet field to its display header.</summary>
        public System.Collections.Generic.Dictionary<string, string> FacetHeader { get; set; }
        /// <summary>Content type code to its display name.</summary>
        public System.Collections.Generic.Dictionary<string, string> ContentTypeDisplayName { get; set; }
        /// <summary>Facet fields in display order.</summary>
        public System.Collections.Generic.List<string> FacetsOrderList { get; set; }
        /// <summary>Facet item to its description.</summary>
        public System.Collections.Generic.Dictionary<string, string> FacetItemDescriptionList { get; set; }
    }

    /// <summary>One hit as field/value pairs.</summary>
    public class XDocItem : System.Collections.Generic.Dictionary<string, string>
    {
    }
}
