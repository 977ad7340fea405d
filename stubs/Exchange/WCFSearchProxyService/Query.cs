// Stand-in for WCFSearchProxyService.Solr.Query.Query (the search proxy's Solr query term), written from its callers in 113.
namespace WCFSearchProxyService.Solr.Query
{
    /// <summary>
    /// One Solr term: field:value, or a bare value when the field is empty.
    /// </summary>
    public class Query
    {
        public Query(string field, string value)
        {
            Field = field ?? string.Empty;
            Value = value ?? string.Empty;
        }

        /// <summary>field:(a OR b ...)</summary>
        public Query(string field, params Query[] alternatives)
            : this(field, "(" + string.Join(" OR ", System.Array.ConvertAll(alternatives, a => a.ToString())) + ")")
        {
        }

        public string Field { get; set; }
        public string Value { get; set; }
        public string DisplayValue { get; set; }
        public string FieldDisplay { get; set; }
        public string Purpose { get; set; }
        public string PurposeDisplayName { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Field) ? Value : Field + ":" + Value;
        }
    }
}
