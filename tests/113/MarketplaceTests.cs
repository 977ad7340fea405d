using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.KnowledgeBase;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;
using ExchangeDocumentLibrary;
using WCFSearchProxyService;
using WCFSearchProxyService.Solr.Results;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The marketplace's search and download against the search server and document library stand-ins.</summary>
    public class MarketplaceTests
    {
        static void PublishSet(string guid, string title, string product, string version, string url)
        {
            SearchServer.Publish(new XDocItem { { "guid", guid }, { "title", title }, { "product", product }, { "productversion", product + " " + version }, { "relativeurl", url }, { "contenttype", "Model" } });
            DocumentLibrary.Publish(url, title + ".hsc", Encoding.UTF8.GetBytes("case " + title), contentType: "Case");
            DocumentLibrary.Publish(url, Manifest.MANIFEST_FILENAME, Encoding.UTF8.GetBytes(
                "<Manifest><Title>" + title + "</Title><ComponentList><Component><Name>" + title + ".hsc</Name><Type>Case</Type></Component></ComponentList></Manifest>"));
        }

        static string NewFolder()
        {
            return Path.Combine(Path.GetTempPath(), "market113_" + Path.GetRandomFileName());
        }

        [Fact]
        public void Marketplace_ListsProductsAndVersions_AndInstallsOne()
        {
            PublishSet("g113-12", "Pump113", "Prod113", "12", "/sets/pump113");
            PublishSet("g113-11", "Valve113", "Prod113", "11", "/sets/valve113");
            PublishSet("g113-all", "Tank113", "Prod113", "ALL VERSION", "/sets/tank113");

            var qb = SearchControlHelper.GetDefaultQueryBuilder("*:*", 1, 10, null, "en-US", "12", "Prod113");
            var sr = (SolrResponse)SearchControlHelper.GetSearchResults(qb, "Prod113", "12")[SearchControlHelper.SOLRRESPONES_KEY];
            var sets = SearchControlHelper.HandleSearchResults(sr, "Prod113", "12", false);

            Assert.Equal(new[] { "Pump113 Prod113 12", "Tank113 Prod113 ALL VERSION" },
                sets.Select(s => s.Title + " " + s.ProductName + " " + s.ProductInternalVersion).OrderBy(t => t));

            DocumentSetInfoUIx pump = sets.Single(s => s.GUID == "g113-12");
            pump.Repository = NewFolder();
            var files = SPServiceHelper.DownloadDocumentSetFiles(pump.DocumentSetRelativeUrl, pump.Title, DownloadLocalHelper.GetOrCreateDocumentSetFolder(pump),
                null, () => false, () => false, pump.ExcludedContentTypesList);

            Assert.Equal(2, files.Count);
            var installed = new MarketPlaceManifest(pump.DocumentSetContentType, pump.Repository).EnumeratePart(ManifestComponentsType.Case);
            Assert.Equal("case Pump113", File.ReadAllText(installed.Single()));
        }

        [Fact]
        public void CancelledDownloadCopiesNoFile()
        {
            PublishSet("g113-c", "Cancel113", "Prod113c", "1", "/sets/cancel113");
            string folder = NewFolder();

            var files = SPServiceHelper.DownloadDocumentSetFiles("/sets/cancel113", "Cancel113", folder, null, () => true, () => false, null);

            Assert.Empty(files);
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void SignInWithWrongPasswordLeavesMarketplaceSignedOut()
        {
            KnowledgeBaseService.Users["market113"] = "secret";

            Assert.False(LoginHelper.TryToLogin("market113", "guess"));
            Assert.Null(LoginHelper.UserName);
        }

        [Fact]
        public void NewItemCountSinceLastViewKeepsEventsApart()
        {
            SearchServer.Publish(new XDocItem { { "guid", "g113-e1" }, { "product", "Prod113n" }, { "category", "Events" }, { "uploaddate", "2030-01-02T00:00:00Z" } });
            SearchServer.Publish(new XDocItem { { "guid", "g113-m1" }, { "product", "Prod113n" }, { "category", "Model" }, { "uploaddate", "2030-01-03T00:00:00Z" } });
            SearchServer.Publish(new XDocItem { { "guid", "g113-m0" }, { "product", "Prod113n" }, { "category", "Model" }, { "uploaddate", "2029-12-01T00:00:00Z" } });

            Assert.Equal(1, SearchControlHelper.GetItemCountByStartDate("2030-01-01T00:00:00Z", true, "en-US", null, "Prod113n"));
            Assert.Equal(1, SearchControlHelper.GetItemCountByStartDate("2030-01-01T00:00:00Z", false, "en-US", null, "Prod113n"));
        }

        [Fact]
        public void SearchWorkerReportsAFailedSearchAsItsError()
        {
            var worker = new AbortableBackgroundWorker();
            var done = new ManualResetEventSlim();
            Exception error = null;
            worker.DoWork += (s, e) => { throw new InvalidOperationException("search failed"); };
            worker.RunWorkerCompleted += (s, e) => { error = e.Error; done.Set(); };

            worker.RunWorkerAsync();

            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.IsType<InvalidOperationException>(error);
        }
    }
}
