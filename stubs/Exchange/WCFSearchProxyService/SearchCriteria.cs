// Stand-in for WCFSearchProxyService.Solr.Query.SearchCriteria (terms joined by a boolean operator), written from its callers in 113.
namespace WCFSearchProxyService.Solr.Query
{
    public enum BooleanOperator { AND, OR, NOT }

    /// <summary>
    /// A query made of terms joined by boolean operators: "left OP (right)".
    /// </summary>
    public class SearchCriteria : Query
    {
        public SearchCriteria(Query query)
            : base(string.Empty, query == null ? "*:*" : query.ToString())
        {
        }

        public SearchCriteria(Query query, BooleanOperator op, SearchCriteria other)
            : base(string.Empty, (query == null ? "*:*" : query.ToString()) + " " + op + " (" + other + ")")
        {
        }
    }
}
