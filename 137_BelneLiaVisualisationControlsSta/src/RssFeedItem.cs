namespace BelneLia.Visualisation.Controls.StartPage
{
    /// <summary>
    /// One item of an rss or atom feed, as read by RssFeedRequest.
    /// </summary>
    public class RssFeedItem
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
        public string PubDate { get; set; }
    }
}
