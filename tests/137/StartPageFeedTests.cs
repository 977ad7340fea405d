namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using BelneLia.Visualisation.Controls.StartPage;
    using Xunit;

    public class StartPageFeedTests
    {
        [Fact]
        public void RssFeed_Refresh_ListsTheFeedItems()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<rss version=\"2.0\"><channel><title>News</title>" +
                "<item><title>Release &amp;amp; notes</title><link> http://localhost/a </link><description>First</description></item>" +
                "<item><title>Second</title><link>http://localhost/b</link></item></channel></rss>");
            try
            {
                var feed = new RssFeed { FeedUri = new Uri(path) };
                var loaded = new ManualResetEventSlim();
                feed.PropertyChanged += (s, e) => { if (e.PropertyName == "FeedItems") loaded.Set(); };

                feed.RefreshFeedCommand.Execute(null);

                Assert.True(loaded.Wait(10000));
                Assert.Equal(new[] { "Release & notes", "Second" }, feed.FeedItems.Select(i => i.Title));
                Assert.Equal("http://localhost/a", feed.FeedItems[0].Link);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RssFeedRequest_NotAFeed_FailsAndKeepsNoItems()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<html><body/></html>");
            try
            {
                var request = new RssFeedRequest { Feed = new RssFeed { FeedUri = new Uri(path) } };

                var e = Assert.Throws<AggregateException>(() => request.FetchRssFeedItemsAsync().Wait());

                Assert.Contains("RSS", e.Flatten().InnerExceptions[0].Message);
                Assert.Null(request.FeedItems);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RssFeedRequest_CancelledWhileTheResponseIsPending_ClosesTheResponse()
        {
            WebRequest.RegisterPrefix("heldfeed:", new HeldRequest());
            var request = new RssFeedRequest { Feed = new RssFeed { FeedUri = new Uri("heldfeed://news/") } };

            Task fetch = request.FetchRssFeedItemsAsync();
            Assert.True(HeldRequest.Asked.Wait(10000));
            request.Cancel();
            HeldRequest.Answer.Set();

            // The cancelled request ends without items, faulted or cancelled; either way it must let
            // the response go.
            try { Assert.True(fetch.Wait(10000)); } catch (AggregateException) { }
            Assert.True(HeldRequest.Response.Closed);
            Assert.Null(request.FeedItems);
        }

        // A request whose response arrives only when the test lets it.
        private class HeldRequest : WebRequest, IWebRequestCreate
        {
            public static readonly ManualResetEventSlim Asked = new ManualResetEventSlim();
            public static readonly ManualResetEventSlim Answer = new ManualResetEventSlim();
            public static readonly HeldResponse Response = new HeldResponse();

            public WebRequest Create(Uri uri) => new HeldRequest();

            public override ICredentials Credentials { get; set; }

            public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
            {
                Task<WebResponse> answer = Task.Run(() => { Answer.Wait(); return (WebResponse)Response; });
                answer.ContinueWith(t => callback(t));
                Asked.Set();
                return answer;
            }

            public override WebResponse EndGetResponse(IAsyncResult asyncResult) => ((Task<WebResponse>)asyncResult).Result;
        }

        private class HeldResponse : WebResponse
        {
            public bool Closed { get; private set; }

            public override Stream GetResponseStream() => new MemoryStream();

            public override void Close() => Closed = true;
        }
    }
}
