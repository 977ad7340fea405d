namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// One page of a result list: where it starts, its size and the total.
    /// </summary>
    public class PageInfo
    {
        /// <summary>Zero-based index of the first record of the page.</summary>
        public int Start { get; set; }
        /// <summary>Rows the page holds.</summary>
        public int PageRows { get; set; }
        /// <summary>Rows per page.</summary>
        public int PageOffset { get; set; }
        public int TotalRecordCount { get; set; }

        /// <summary>One-based page that Start falls in.</summary>
        public int CurrentPageIndex
        {
            get { return PageOffset > 0 ? Start / PageOffset + 1 : 1; }
        }
    }

    /// <summary>
    /// The list a pager pages through.
    /// </summary>
    public enum PageFromWhere
    {
        SearchResult, BrowserHistory, DownLoadHistory
    }
}
