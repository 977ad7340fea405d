using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Exchange.Launcher;
using WCFSearchProxyService;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Results;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// Searches of the marketplace on the exchange's search service, and the document sets made from the hits.
    /// </summary>
    public static class SearchControlHelper
    {
        public const string SOLRRESPONES_KEY = "SolrResponse";
        public const string SEARCHRESULT_KEY = "SearchResult";
        public const string QUERY_KEY = "Query";
        public const string PAGEINFO_KEY = "PageInfo";
        public const string FIELDFACET_KEY = "FieldFacet";
        public const string DATEFACET_KEY = "DateFacet";
        public const string FACETHEADER_KEY = "FacetHeader";
        public const string CONTENTTYPEDISPLAY_KEY = "ContentTypeDisplay";
        public const string FACET_ORDERLIST_KEY = "FacetOrderList";
        public const string FACETITEMDESCRIPTION_KEY = "FacetItemDescription";
        public const string TOP6COURSES_KEY = "Top6Courses";
        public const string TOP6FEATURES_KEY = "Top6Features";

        private const string COURSE_CATEGORY = "ELearning";
        private const string FEATURE_CATEGORY = "Feature";
        private const int TOP = 6;

        /// <summary>
        /// The query (match all when empty) on one page, limited to the product and to its version or all its versions.
        /// </summary>
        public static QueryBuilder GetDefaultQueryBuilder(string query, int pageIndex, int rows, StartContext context, string uiCulture,
            string productInternalVersion, string productName)
        {
            var qb = new QueryBuilder
            {
                Query = new Query(string.Empty, string.IsNullOrWhiteSpace(query) ? "*:*" : query),
                DisplayedSearchText = query,
                PageIndex = pageIndex,
                Rows = rows,
                IsIncludedGroups = context != null && context.IsIncludedGroups
            };
            if (!string.IsNullOrEmpty(productName))
            {
                qb.AddFilter(new Query(SearchEngineFields.GetField(SolrFields.PRODUCT), "\"" + productName + "\""));
                if (!string.IsNullOrEmpty(productInternalVersion))
                    qb.AddFilter(new Query(SearchEngineFields.GetField(SolrFields.PRODUCTVERSION),
                        new Query("", "\"" + productName + " " + productInternalVersion + "\""), new Query("", "\"" + productName + " ALL VERSION\"")));
            }
            return qb;
        }

        /// <summary>The context's keywords from the record at start, as the product's default query.</summary>
        public static QueryBuilder GetFeaturedDownloadQueryBuilder(int start, int rows, StartContext context, string uiCulture,
            string productInternalVersion, string productName)
        {
            string keywords = context == null ? null : context.SearchKeywords;
            return GetDefaultQueryBuilder(keywords, rows > 0 ? start / rows + 1 : 1, rows, context, uiCulture, productInternalVersion, productName);
        }

        public static Dictionary<string, object> GetSearchResults(QueryBuilder qb, string productName, string productInternalVersion)
        {
            return new Dictionary<string, object> { { SOLRRESPONES_KEY, SearchServer.Search(qb) } };
        }

        /// <summary>A document set per hit; the product and version are the hit's, else the ones given.</summary>
        public static List<DocumentSetInfoUIx> HandleSearchResults(SolrResponse sr, string productName, string productInternalVersion, bool highlighted)
        {
            return ToDocumentSets(sr == null ? null : sr.Results, productName, productInternalVersion);
        }

        public static Dictionary<string, Dictionary<string, int>> HandleFieldFacets(SolrResponse sr)
        {
            return sr == null || sr.FacetFields == null ? new Dictionary<string, Dictionary<string, int>>() : sr.FacetFields;
        }

        /// <summary>Upload dates counted by year.</summary>
        public static Dictionary<string, Dictionary<string, int>> HandleDateFacets(SolrResponse sr)
        {
            var facets = new Dictionary<string, Dictionary<string, int>>();
            string field = SearchEngineFields.GetField(SolrFields.UploadDate);
            Dictionary<string, int> dates;
            if (sr != null && sr.FacetFields != null && sr.FacetFields.TryGetValue(field, out dates))
            {
                var years = new Dictionary<string, int>();
                foreach (var date in dates)
                {
                    DateTime value;
                    if (!DateTime.TryParse(date.Key, out value)) continue;
                    string year = value.Year.ToString();
                    years[year] = (years.ContainsKey(year) ? years[year] : 0) + date.Value;
                }
                facets[field] = years;
            }
            return facets;
        }

        public static List<DocumentSetInfoUIx> HandleTop6Courses(SolrResponse sr, string productName, string productInternalVersion)
        {
            return HandleSearchResults(sr, productName, productInternalVersion, false).Where(d => IsCategory(d, COURSE_CATEGORY)).Take(TOP).ToList();
        }

        public static List<DocumentSetInfoUIx> HandleTop6Features(SolrResponse sr, string productName, string productInternalVersion)
        {
            return HandleSearchResults(sr, productName, productInternalVersion, false).Where(d => IsCategory(d, FEATURE_CATEGORY)).Take(TOP).ToList();
        }

        /// <summary>The full set the (partial) set stands for, found by its guid or else its relative URL; null when not found.</summary>
        public static DocumentSetInfoUIx SearchDocumentSet(DocumentSetInfoUIx info)
        {
            var qb = GetDefaultQueryBuilder("*:*", 1, 1, null, info.UICultureCode, info.ProductInternalVersion, info.ProductName);
            if (!string.IsNullOrEmpty(info.GUID))
                qb.AddFilter(new Query(SearchEngineFields.GetField(SolrFields.GUID), "\"" + info.GUID + "\""));
            else
                qb.AddFilter(new Query(SearchEngineFields.GetField(SolrFields.RelativeUrl), "\"" + info.DocumentSetRelativeUrl + "\""));
            return HandleSearchResults(SearchServer.Search(qb), info.ProductName, info.ProductInternalVersion, false).FirstOrDefault();
        }

        public static List<XDocItem> GetSearchContextFeatures(QueryBuilder executed)
        {
            return GetSearchContext(executed, FEATURE_CATEGORY);
        }

        public static List<XDocItem> GetSearchContextCourses(QueryBuilder executed)
        {
            return GetSearchContext(executed, COURSE_CATEGORY);
        }

        public static List<DocumentSetInfoUIx> HandleContextFeatures(List<XDocItem> docs, string productName, string productInternalVersion)
        {
            return ToDocumentSets(docs, productName, productInternalVersion);
        }

        public static List<DocumentSetInfoUIx> HandleContextCourses(List<XDocItem> docs, string productName, string productInternalVersion)
        {
            return ToDocumentSets(docs, productName, productInternalVersion);
        }

        /// <summary>Every course of the product.</summary>
        public static List<DocumentSetInfoUIx> GetAllCourseResult(string uiCulture, string productInternalVersion, string productName)
        {
            var qb = GetDefaultQueryBuilder("*:*", 1, int.MaxValue, null, uiCulture, productInternalVersion, productName);
            qb.AddFilter(new Query("category", COURSE_CATEGORY));
            return HandleSearchResults(SearchServer.Search(qb), productName, productInternalVersion, false);
        }

        /// <summary>Titles of the hits of the term (with the "fq=" filters joined by "&amp;") offered while typing.</summary>
        public static List<TermItem> GetTermSearchResult(string term, string filterQuery, string productName, string productInternalVersion, string uiCulture)
        {
            var qb = new QueryBuilder { Query = new Query(string.Empty, term), Rows = 10 };
            foreach (string fq in (filterQuery ?? string.Empty).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string filter = fq.StartsWith("fq=") ? fq.Substring(3) : fq;
                int colon = filter.IndexOf(':');
                if (colon > 0) qb.AddFilter(new Query(filter.Substring(0, colon), filter.Substring(colon + 1)));
            }
            return SearchServer.Search(qb).Results.Where(d => d.ContainsKey("title")).Select(d => d["title"]).Distinct()
                .Select(t => new TermItem { Name = t, IsFromSolr = true }).ToList();
        }

        /// <summary>
        /// Number of the product's items uploaded since the (UTC, ISO 8601) time: events only when asked,
        /// else every item but events.
        /// </summary>
        public static int GetItemCountByStartDate(string startUtc, bool events, string uiCulture, string productInternalVersion, string productName)
        {
            DateTime start = DateTime.Parse(startUtc, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal);
            var qb = GetDefaultQueryBuilder("*:*", 1, int.MaxValue, null, uiCulture, productInternalVersion, productName);
            return SearchServer.Search(qb).Results.Count(d =>
            {
                string value;
                DateTime uploaded;
                bool isEvent = d.TryGetValue(SearchEngineFields.GetField(SolrFields.Category), out value) && string.Equals(value, "Events", StringComparison.OrdinalIgnoreCase);
                return isEvent == events && d.TryGetValue(SearchEngineFields.GetField(SolrFields.UploadDate), out value)
                    && DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out uploaded) && uploaded >= start;
            });
        }

        public static VideoResponse RequestVideo(string productName, string productInternalVersion, string url, string description, ExpectedVideoType type)
        {
            return SearchServer.RequestVideo(url, type);
        }

        private static List<XDocItem> GetSearchContext(QueryBuilder executed, string category)
        {
            var qb = (QueryBuilder)(executed ?? new QueryBuilder()).Clone();
            qb.PageIndex = 1;
            qb.Rows = int.MaxValue;
            qb.AddFilter(new Query("category", category));
            return SearchServer.Search(qb).Results;
        }

        private static bool IsCategory(DocumentSetInfoUIx info, string category)
        {
            return string.Equals(info.Category, category, StringComparison.OrdinalIgnoreCase);
        }

        private static List<DocumentSetInfoUIx> ToDocumentSets(IEnumerable<XDocItem> docs, string productName, string productInternalVersion)
        {
            var sets = new List<DocumentSetInfoUIx>();
            foreach (XDocItem doc in docs ?? new List<XDocItem>())
            {
                Func<string, string> field = name => { string v; return doc.TryGetValue(name, out v) ? v : null; };
                DateTime uploaded;
                var info = new DocumentSetInfoUIx
                {
                    GUID = field(SearchEngineFields.GetField(SolrFields.GUID)),
                    Title = field("title"),
                    DocumentSetName = field("title"),
                    Description = field("description"),
                    Author = field(SearchEngineFields.GetField(SolrFields.Author)),
                    Category = field("category"),
                    DocumentSetRelativeUrl = field(SearchEngineFields.GetField(SolrFields.RelativeUrl)),
                    DocumentSetContentType = field(SearchEngineFields.GetField(SolrFields.ContentType)),
                    SourceContentType = field(SearchEngineFields.GetField(SolrFields.SOLR_SOURCECONTENTTYPE)) ?? field(SearchEngineFields.GetField(SolrFields.ContentType)),
                    DataSourceType = field(SearchEngineFields.GetField(SolrFields.SourceType)),
                    ProductName = field(SearchEngineFields.GetField(SolrFields.PRODUCT)) ?? productName,
                    ProductInternalVersion = VersionOf(field(SearchEngineFields.GetField(SolrFields.PRODUCTVERSION)), field(SearchEngineFields.GetField(SolrFields.PRODUCT)) ?? productName) ?? productInternalVersion,
                    AgreementFile = field("agreementfile"),
                    PurchasePrice = field("purchaseprice") ?? "0",
                    AttachedFiles = field("attachedfiles"),
                    LastModified = DateTime.TryParse(field(SearchEngineFields.GetField(SolrFields.UploadDate)), out uploaded) ? uploaded : DateTime.MinValue,
                };
                info.ContentTypeDynamicSet = DynamicUpdateHelper.DynamicInstance.ContentTypeDynamicSet(info);
                sets.Add(info);
            }
            return sets;
        }

        /// <summary>The version part of an indexed "product version" value ("P 12" gives "12", "P ALL VERSION" gives "ALL VERSION").</summary>
        private static string VersionOf(string productVersion, string productName)
        {
            if (string.IsNullOrEmpty(productVersion)) return null;
            if (!string.IsNullOrEmpty(productName) && productVersion.StartsWith(productName + " ", StringComparison.OrdinalIgnoreCase))
                return productVersion.Substring(productName.Length + 1);
            return productVersion;
        }
    }
}
