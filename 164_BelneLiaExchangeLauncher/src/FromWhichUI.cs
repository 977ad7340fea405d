/*
 * Names the three screens a request can come from, numbered 0 to 2: front page, search results and
 * history.
 */
namespace BelneLia.Exchange.Launcher { 
    public enum FromWhichUI
    {
        FrontPage,
        SearchResultPage,
        HistoryPage
    }
}
