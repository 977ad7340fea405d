namespace BelneLia.Exchange.Downloader
{
    /// <summary>The fields of the exchange search index that the marketplace reads, sorts and filters on.</summary>
    public enum SolrFields
    {
        Author, Category, ContentType, Date, FamilyCode, FamilyName, ForumType, FormularID, GUID, KeyConceptKeywords, Keyword, LiteratureType,
        MillID, ObjectId, OtherMetaData, Popularity, PRODUCT, PRODUCTVERSION, ProductFamilies, RelativeUrl, Relevance,
        SOLR_SOURCECONTENTTYPE, SourceType, TechnologyField, ToolsType, TrainingType, UploadDate, VendorID
    }

    /// <summary>Names of the index fields as the search server knows them.</summary>
    public static class SearchEngineFields
    {
        /// <summary>The field's name in the index: lower case, without the SOLR_ prefix; relevance is the score.</summary>
        public static string GetField(SolrFields field)
        {
            if (field == SolrFields.Relevance) return "score";
            string name = field.ToString();
            if (name.StartsWith("SOLR_")) name = name.Substring(5);
            return name.ToLowerInvariant();
        }
    }
}
