// Stand-in for the exchange search server behind the WCF search proxy (Solr): an in-memory index of the
// documents published to it, answering queries with the page of hits asked for and the facet counts.
using System;
using System.Collections.Generic;
using System.Linq;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Results;

namespace WCFSearchProxyService
{
    public static partial class SearchServer
    {
        private static readonly List<XDocItem> _Index = new List<XDocItem>();

        /// <summary>Adds the document to the index (fields in lower case), replacing one with the same guid.</summary>
        public static void Publish(XDocItem doc)
        {
            lock (_Index)
            {
                string guid;
                if (doc.TryGetValue("guid", out guid))
                    _Index.RemoveAll(d => d.ContainsKey("guid") && d["guid"] == guid);
                _Index.Add(doc);
            }
        }

        public static void Clear()
        {
            lock (_Index) _Index.Clear();
        }

        /// <summary>The hits of the query and its filters, one page, with facet counts of every field of the hits.</summary>
        public static SolrResponse Search(QueryBuilder qb)
        {
            List<XDocItem> hits;
            lock (_Index)
                hits = _Index.Where(d => Matches(d, qb.Query) && qb.Filters.All(f => Matches(d, f))).ToList();
            int rows = qb.Rows > 0 ? qb.Rows : 10;
            int start = (Math.Max(qb.PageIndex, 1) - 1) * rows;
            var facets = new Dictionary<string, Dictionary<string, int>>();
            foreach (var pair in hits.SelectMany(d => d))
            {
                Dictionary<string, int> counts;
                if (!facets.TryGetValue(pair.Key, out counts)) facets[pair.Key] = counts = new Dictionary<string, int>();
                counts[pair.Value] = counts.ContainsKey(pair.Value) ? counts[pair.Value] + 1 : 1;
            }
            return new SolrResponse
            {
                TotalResults = hits.Count,
                Start = start,
                Rows = Math.Max(0, Math.Min(rows, hits.Count - start)),
                Results = hits.Skip(start).Take(rows).ToList(),
                FacetFields = facets,
                FacetHeader = new Dictionary<string, string>(),
                ContentTypeDisplayName = new Dictionary<string, string>(),
                FacetsOrderList = new List<string>(),
                FacetItemDescriptionList = new Dictionary<string, string>()
            };
        }

        /// <summary>Indexed values of the field starting with the prefix.</summary>
        public static List<string> Terms(string field, string prefix)
        {
            lock (_Index)
                return _Index.Where(d => d.ContainsKey(field)).Select(d => d[field])
                    .Where(v => v.StartsWith(prefix ?? string.Empty, StringComparison.OrdinalIgnoreCase)).Distinct().ToList();
        }

        /// <summary>
        /// field:value matches a field equal to the value (quotes dropped, any case; * matches any);
        /// a bare value matches any field containing it; "(a OR b)" any of the alternatives.
        /// </summary>
        private static bool Matches(XDocItem doc, Query query)
        {
            if (query == null) return true;
            string value = query.Value.Trim();
            if (string.IsNullOrEmpty(query.Field))
            {
                if (value == "*:*" || value.Length == 0) return true;
                if (value.Contains(":") && !value.Contains(" "))
                    return Matches(doc, new Query(value.Substring(0, value.IndexOf(':')), value.Substring(value.IndexOf(':') + 1)));
                value = value.Trim('"');
                return doc.Values.Any(v => v.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (value.StartsWith("(") && value.EndsWith(")"))
                return value.Substring(1, value.Length - 2).Split(new[] { " OR " }, StringSplitOptions.None)
                    .Any(v => Matches(doc, new Query(query.Field, v)));
            string field;
            if (!doc.TryGetValue(query.Field.ToLowerInvariant(), out field)) return false;
            value = value.Trim('"');
            return value == "*" || string.Equals(field, value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
