namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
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
    }
}
