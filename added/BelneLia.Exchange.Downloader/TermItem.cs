namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// A term offered while typing a search: from the search index, or a saved query.
    /// </summary>
    public class TermItem
    {
        public string Name { get; set; }
        /// <summary>Query run when the term is picked; used when the term is not from the index.</summary>
        public string QueryString { get; set; }
        public bool IsFromSolr { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
