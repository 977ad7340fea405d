using System.IO;
using System.Threading.Tasks;
using BelneLia.Visualisation.CommonShell.CommonScreens;
using Microsoft.Practices.Unity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class CommonScreensTests
    {
        private class Downloader : IDocumentDownloader
        {
            public string Key => "Library";

            public Task<Stream> DownloadDocumentAsync(string documentUri) => Task.FromResult((Stream)new MemoryStream(new byte[] { 1, 2, 3 }));
        }

        [Fact]
        public async Task ViewerOpensTheDocumentFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, @"{\rtf1 Pump data}");
            try
            {
                using (Stream document = await DocumentSource.OpenAsync(null, path, false, null, null))
                using (var reader = new StreamReader(document))
                {
                    Assert.Equal(@"{\rtf1 Pump data}", reader.ReadToEnd());
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public async Task ViewerUsesTheDownloaderRegisteredUnderItsKey()
        {
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IDocumentDownloader>("Library", new Downloader());

            Stream document = await DocumentSource.OpenAsync(container, "doc://manual", true, null, "Library");

            Assert.Equal(3, document.Length);
        }
    }
}
