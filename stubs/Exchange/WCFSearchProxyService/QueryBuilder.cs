// Stand-in for WCFSearchProxyService.Solr.Query.QueryBuilder (the search proxy's Solr request builder), written from its callers in 113.
using System;
using System.Collections.Generic;
using System.Linq;
using WCFSearchProxyService.Solr.Query.Parameters;

namespace WCFSearchProxyService.Solr.Query
{
    /// <summary>Whether hits are highlighted.</summary>
    public class Highlight
    {
        public bool Highlighted { get; set; }
    }

    /// <summary>
    /// A Solr search request: main query, filter queries, sorts and the page asked for.
    /// </summary>
    public class QueryBuilder : ICloneable
    {
        private List<Query> _filters = new List<Query>();
        private List<Sort> _sorts = new List<Sort>();

        public QueryBuilder()
        {
            PageIndex = 1;
            Rows = 10;
            Highlight = new Highlight();
        }

        public Query Query { get; set; }
        public string DisplayedSearchText { get; set; }
        public bool IsIncludedGroups { get; set; }
        /// <summary>One-based page.</summary>
        public int PageIndex { get; set; }
        public int Rows { get; set; }
        public Highlight Highlight { get; set; }

        public Query[] Filters
        {
            get { return _filters.ToArray(); }
        }

        public void AddFilter(Query filter)
        {
            _filters.Add(filter);
        }

        public void ClearFilters()
        {
            _filters.Clear();
        }

        public void AddSort(Sort sort)
        {
            _sorts.Add(sort);
        }

        public void ClearSorts()
        {
            _sorts.Clear();
        }

        /// <summary>
        /// The request's query string: q, fq, sort, start, rows.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string> { "q=" + Uri.EscapeDataString(Query == null ? "*:*" : Query.ToString()) };
            parts.AddRange(_filters.Select(f => "fq=" + Uri.EscapeDataString(f.ToString())));
            if (_sorts.Count > 0)
                parts.Add("sort=" + Uri.EscapeDataString(string.Join(",", _sorts.Select(s => s.ToString()))));
            parts.Add("start=" + (Math.Max(PageIndex, 1) - 1) * Rows);
            parts.Add("rows=" + Rows);
            if (Highlight != null && Highlight.Highlighted)
                parts.Add("hl=true");
            return string.Join("&", parts);
        }

        public object Clone()
        {
            var copy = (QueryBuilder)MemberwiseClone();
            copy._filters = new List<Query>(_filters);
            copy._sorts = new List<Sort>(_sorts);
            copy.Highlight = new Highlight { Highlighted = Highlight != null && Highlight.Highlighted };
            return copy;
        }
    }
}

namespace WCFSearchProxyService.Solr.Query.Parameters
{
    /// <summary>A sort on one field.</summary>
    public class Sort
    {
        public Sort(string field, SortOrder order)
        {
            Field = field;
            Order = order;
        }

        public string Field { get; private set; }
        public SortOrder Order { get; private set; }

        public override string ToString()
        {
            return Field + " " + Order.ToString().ToLower();
        }
    }
}
