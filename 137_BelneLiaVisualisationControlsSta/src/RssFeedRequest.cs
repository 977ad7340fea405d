/*
 * Downloads an RSS or Atom feed over HTTP and turns it into a collection of display-ready items.
 * FetchRssFeedItemsAsync starts a task that issues the web request and then chains continuations:
 * GetResponseBuffer opens the response, CollectResponse keeps re-reading 2048-byte chunks into a
 * MemoryStream until a read returns zero, and ParseResponse builds the items and stores them in
 * FeedItems. Every continuation is attached to its parent, so the task returned to the caller
 * finishes only when the whole chain does, and failures or cancellation surface there. Cancel
 * signals the token shared by all steps; each step checks it and closes the response before
 * stopping.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.Visualisation.Controls.StartPage
{

    /// <summary>
    /// Handles a single rss feed request.
    /// </summary>
    public class RssFeedRequest
    {
        
        /// <summary>
        /// Replaced on every call to FetchRssFeedItemsAsync; null until then, which is why Cancel
        /// checks it.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Copy of the current source's token, read by every continuation; before the first fetch
        /// it is the default token, which never reports cancellation.
        /// </summary>
        private CancellationToken _cancellationToken;
        
        /// <summary>
        /// Feed info used for this request.
        /// </summary>
        public RssFeed Feed { get; set; }
        
        /// <summary>
        /// The resulting collection of feed items
        /// </summary>
        public ObservableCollection<RssFeedItem> FeedItems { get; set; }

        /// <summary>
        /// Cancel the feed request.
        /// </summary>
        public void Cancel()
        {
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Cancel();
            }
        }

        /// <summary>
        /// True if cancellation of this request has been requested.
        /// </summary>
        public bool IsCancellationRequested
        {
            get
            {
                CancellationToken token = _cancellationToken;
                return token.IsCancellationRequested;
            }
        }
        
        /// <summary>
        /// Starts fetching the feed items.
        /// </summary>
        public Task FetchRssFeedItemsAsync()
        {
            _cancellationTokenSource = new CancellationTokenSource();
            _cancellationToken = _cancellationTokenSource.Token;
            
            // If the token is already cancelled before the task starts, StartNew marks it
            // cancelled without running GetWebResponseAsync.
            return Task.Factory.StartNew(GetWebResponseAsync, _cancellationToken);
        }

        /// <summary>
        /// Perform an asynchronous request for feed data.
        /// </summary>
        private void GetWebResponseAsync()
        {
            // Throwing with the request's own token makes the outer task end as Canceled rather
            // than Faulted.
            _cancellationToken.ThrowIfCancellationRequested();
            
            WebRequest request = WebRequest.Create(Feed.FeedUri);

            // Without a configured user name, the request runs under the current process's default
            // credentials.
            ICredentials credentials = CredentialCache.DefaultCredentials;
            if (!string.IsNullOrEmpty(Feed.CredentialsUserName))
            {
                string[] parsed = Feed.CredentialsUserName.Split(new[] { '\\' }, 2);
                if (parsed.Length < 2)
                {
                    credentials = new NetworkCredential(Feed.CredentialsUserName, Feed.CredentialsPassword);
                }
                else
                {
                    credentials = new NetworkCredential(parsed[1], Feed.CredentialsPassword, parsed[0]);
                }
            }
            request.Credentials = credentials;

            // The continuation is given CancellationToken.None so it always runs, even after
            // Cancel, and can close the response itself; AttachedToParent keeps the outer task
            // open until it completes.
            Task<WebResponse>.Factory.FromAsync(request.BeginGetResponse, request.EndGetResponse, null, TaskCreationOptions.AttachedToParent)
                .ContinueWith(GetResponseBuffer, CancellationToken.None, TaskContinuationOptions.AttachedToParent, TaskScheduler.Current);
        }
        
        /// <summary>
        /// Callback for getting the response data stream.
        /// </summary>
        private void GetResponseBuffer(Task<WebResponse> antecedent)
        {
            // Reading Result rethrows any request failure, so the continuation faults and the
            // error flows up to the caller's task.
            WebResponse webResponse = antecedent.Result;
            if (_cancellationToken.IsCancellationRequested)
            {
                // The response is closed before throwing so the connection is released even when
                // the read chain is abandoned.
                webResponse.Close();
                _cancellationToken.ThrowIfCancellationRequested();
            }
            
            Stream responseDataStream = webResponse.GetResponseStream();
            
            // One buffer is reused for every read in the chain; each read's bytes are copied out
            // before the next read overwrites it.
            byte[] buffer = new byte[2048];
            MemoryStream responseBytes = new MemoryStream();

            Task<int>.Factory.FromAsync(responseDataStream.BeginRead, responseDataStream.EndRead, buffer, 0, buffer.Length, null, TaskCreationOptions.AttachedToParent)
                .ContinueWith(t => CollectResponse(t, webResponse, responseBytes, buffer), CancellationToken.None, TaskContinuationOptions.AttachedToParent, TaskScheduler.Current);
        }
        
        /// <summary>
        /// Collects the data stream, until the read returns 0 bytes.
        /// </summary>
        private void CollectResponse(Task<int> antecedent, WebResponse webResponse, MemoryStream responseBytes, byte[] buffer)
        {
            // Checked before touching the read result so a cancelled request stops without
            // buffering more data.
            if (_cancellationToken.IsCancellationRequested)
            {
                webResponse.Close();
                _cancellationToken.ThrowIfCancellationRequested();
            }
            
            int bytesRead = antecedent.Result;
            // A positive count means more data may follow, so another read is scheduled with this
            // same method as its continuation; for example, 5000 bytes could arrive as 2048, 2048
            // and 904, then a read of 0 ends the loop.
            if (bytesRead > 0)
            {
                responseBytes.Write(buffer, 0, bytesRead);

                Stream responseDataStream = webResponse.GetResponseStream();

                Task<int>.Factory.FromAsync(responseDataStream.BeginRead, responseDataStream.EndRead, buffer, 0, buffer.Length, null, TaskCreationOptions.AttachedToParent)
                                .ContinueWith(t => CollectResponse(t, webResponse, responseBytes, buffer), CancellationToken.None, TaskContinuationOptions.AttachedToParent, TaskScheduler.Current);
            }
            else
            {
                webResponse.Close();

                // Writing left the position at the end of the stream; rewinding lets the XML
                // reader start at the first byte.
                responseBytes.Seek(0, SeekOrigin.Begin);
                // Process the response.
                ParseResponse(responseBytes);
            }
        }

        /// <summary>
        /// Parses the response bytes into a set of feed items.
        /// </summary>
        private void ParseResponse(Stream responseDataStream)
        {
            // Items are collected locally and published to FeedItems only after the whole document
            // parses, so a failed parse keeps the previous items.
            ObservableCollection<RssFeedItem> feedItems = new ObservableCollection<RssFeedItem>();
            try
            {
                // Treat the response as xml, without resolving external resources
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
                XDocument responseDocument;
                using (XmlReader reader = XmlReader.Create(responseDataStream, readerSettings))
                {
                    responseDocument = XDocument.Load(reader);
                }
                // Determine if this is an rss feed (rss 2.0 only)
                if (String.Equals(responseDocument.Root.Name.LocalName, "RSS", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the first channel element is used, but its items are found at any depth
                    // below it.
                    XElement rssChannel = responseDocument.Root.Element("channel");
                    if (rssChannel != null)
                    {
                        foreach (XElement rssItem in rssChannel.Descendants("item"))
                        {
                            XElement titleElement = rssItem.Element("title");
                            XElement descriptionElement = rssItem.Element("description");
                            XElement linkElement = rssItem.Element("link");
                            XElement pubDateElement = rssItem.Element("pubDate");
                            // Missing elements become empty strings so every item has non-null
                            // text fields.
                            string pubDate = pubDateElement != null ? pubDateElement.Value.Trim() : string.Empty;
                            // Clean up the date for display
                            DateTime itemDate;
                            // The date is parsed with invariant rules and shown as the current
                            // culture's long date; a date that cannot be parsed is kept as its
                            // trimmed raw text.
                            if (!string.IsNullOrEmpty(pubDate) && DateTime.TryParse(pubDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out itemDate))
                            {
                                // Format date for display in current culture
                                pubDate = itemDate.ToString("D", CultureInfo.CurrentCulture);
                            }
                            feedItems.Add(new RssFeedItem
                            {
                                Title = ReplaceHtmlEscapeCodes(titleElement != null ? titleElement.Value.Trim() : string.Empty),
                                Description = ReplaceHtmlEscapeCodes(descriptionElement != null ? descriptionElement.Value.Trim() : string.Empty),
                                Link = linkElement != null ? linkElement.Value.Trim() : string.Empty,
                                PubDate = pubDate
                            });
                        }
                    }
                }
                // Else: Determine if this is an atom feed
                else if (String.Equals(responseDocument.Root.Name.LocalName, "feed", StringComparison.OrdinalIgnoreCase))
                {
                    // Atom element names are looked up in whatever namespace the root element
                    // uses, so entries in a different namespace are not matched.
                    XNamespace atomNamespace = responseDocument.Root.Name.Namespace;
                    foreach (XElement rssItem in responseDocument.Root.Descendants(atomNamespace.GetName("entry")))
                    {
                        XElement titleElement = rssItem.Element(atomNamespace.GetName("title"));
                        XElement descriptionElement = rssItem.Element(atomNamespace.GetName("summary"));
                        // Only the first link child is read, and its href attribute becomes the
                        // item link.
                        XElement linkElement = rssItem.Element(atomNamespace.GetName("link"));
                        XElement pubDateElement = rssItem.Element(atomNamespace.GetName("issued"));
                        string atomLinkValue = string.Empty;
                        if (linkElement != null)
                        {
                            XAttribute hrefElement = linkElement.Attribute("href");
                            if (hrefElement != null)
                            {
                                atomLinkValue = hrefElement.Value.Trim();
                            }
                        }
                        string atomPubDate = pubDateElement != null ? pubDateElement.Value.Trim() : string.Empty;
                        // Clean up the date for display
                        DateTime itemDate;
                        if (!string.IsNullOrEmpty(atomPubDate) && DateTime.TryParse(atomPubDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out itemDate))
                        {
                            // Format date for display in current culture
                            atomPubDate = itemDate.ToString("D", CultureInfo.CurrentCulture);
                        }
                        feedItems.Add(new RssFeedItem
                        {
                            Title = ReplaceHtmlEscapeCodes(titleElement != null ? titleElement.Value.Trim() : string.Empty),
                            Description = ReplaceHtmlEscapeCodes(descriptionElement != null ? descriptionElement.Value.Trim() : string.Empty),
                            Link = atomLinkValue,
                            PubDate = atomPubDate
                        });
                    }
                }
                else
                {
                    // Root elements other than rss or feed, compared case-insensitively, are
                    // treated as an unsupported document.
                    throw new Exception(Properties.Resources.FeedStatus_NotAnRSSorAtomFeed);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an XML parse error and the unsupported-root case above,
                // reaches the caller as an exception with the same message, with the original
                // error kept as the inner exception.
                throw new Exception(Properties.Resources.FeedStatus_NotAnRSSorAtomFeed, ex);
            }
            // Assigned from the worker thread that ran the final continuation, not the thread that
            // called FetchRssFeedItemsAsync.
            FeedItems = feedItems;
        }

        /// <summary>
        /// Replace escape codes for common HTML elements.
        /// </summary>
        /// <param name="value">The text to replace the escape codes in.</param>
        /// <returns>The converted text.</returns>
        private string ReplaceHtmlEscapeCodes(string value)
        {
            // Null and empty input are returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Hard coded replacement for common escape codes
            value = value.Replace("&nbsp;", " ");
            // XElement.Value has already decoded XML entities once, so these replacements act on
            // text that was escaped twice; because &amp; is replaced before &lt; and &gt;,
            // "&amp;lt;b&amp;gt;" first becomes "&lt;b&gt;" and then "<b>".
            value = value.Replace("&amp;", "&");
            value = value.Replace("&lt;", "<");
            value = value.Replace("&gt;", ">");
            return value;
        }
    }
}
