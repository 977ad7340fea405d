using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    /// <summary>
    /// Opens the document a viewer screen shows: through the subject's custom downloader (or the
    /// IDocumentDownloader registered under its key), else from the file or web address.
    /// </summary>
    public static class DocumentSource
    {
        public static Task<Stream> OpenAsync(IUnityContainer container, string documentUri, bool useCustomDownloader, IDocumentDownloader customDownloader, string customDownloaderKey)
        {
            if (useCustomDownloader)
            {
                IDocumentDownloader downloader = customDownloader ?? container.Resolve<IDocumentDownloader>(customDownloaderKey);
                return downloader.DownloadDocumentAsync(documentUri);
            }

            Uri uri;
            if (Uri.TryCreate(documentUri, UriKind.Absolute, out uri) && !uri.IsFile)
            {
                return Task.Run(() => (Stream)new MemoryStream(new WebClient().DownloadData(uri)));
            }

            string path = uri != null && uri.IsFile ? uri.LocalPath : documentUri;
            return Task.FromResult((Stream)File.OpenRead(path));
        }
    }
}
