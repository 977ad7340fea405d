using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.NewsFeedControl
{
    /// <summary>
    /// One news item of the feed.
    /// </summary>
    public class NewsFeedItem
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
        public string PubDate { get; set; }
    }

    /// <summary>
    /// Handles a single news feed request (rss 2.0).
    /// </summary>
    public class NewsFeedRequest
    {
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public NewsFeed Feed { get; set; }

        public ObservableCollection<NewsFeedItem> FeedItems { get; set; }

        public void Cancel()
        {
            _cancellationTokenSource.Cancel();
        }

        public bool IsCancellationRequested
        {
            get { return _cancellationTokenSource.IsCancellationRequested; }
        }

        /// <summary>
        /// Fetches and parses the feed in the background; a failed request faults the task.
        /// </summary>
        public Task FetchNewsFeedItemsAsync()
        {
            CancellationToken token = _cancellationTokenSource.Token;
            return Task.Factory.StartNew(() =>
            {
                WebRequest request = WebRequest.Create(Feed.NewsUri);
                // With an empty user name, the current user's default credentials are sent.
                ICredentials credentials = CredentialCache.DefaultCredentials;
                if (!string.IsNullOrEmpty(Feed.CredentialsUserName))
                {
                    string[] parsed = Feed.CredentialsUserName.Split(new[] { '\\' }, 2);
                    credentials = parsed.Length < 2
                        ? new NetworkCredential(Feed.CredentialsUserName, Feed.CredentialsPassword)
                        : new NetworkCredential(parsed[1], Feed.CredentialsPassword, parsed[0]);
                }
                request.Credentials = credentials;
                XDocument document;
                using (WebResponse response = request.GetResponse())
                using (XmlReader reader = XmlReader.Create(response.GetResponseStream(), new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null }))
                    document = XDocument.Load(reader);
                token.ThrowIfCancellationRequested();
                var items = new ObservableCollection<NewsFeedItem>();
                XElement channel = document.Root.Element("channel");
                if (channel != null)
                {
                    foreach (XElement item in channel.Descendants("item"))
                    {
                        string pubDate = ((string)item.Element("pubDate") ?? string.Empty).Trim();
                        DateTime itemDate;
                        if (DateTime.TryParse(pubDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out itemDate))
                            pubDate = itemDate.ToString("D", CultureInfo.CurrentCulture);
                        items.Add(new NewsFeedItem
                        {
                            Title = WebUtility.HtmlDecode(((string)item.Element("title") ?? string.Empty).Trim()),
                            Description = WebUtility.HtmlDecode(((string)item.Element("description") ?? string.Empty).Trim()),
                            Link = ((string)item.Element("link") ?? string.Empty).Trim(),
                            PubDate = pubDate
                        });
                    }
                }
                FeedItems = items;
            }, token);
        }
    }
}
