/*
 * Contract for a keyed source that opens a document, given its URI, as a stream asynchronously.
 */
namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    using System.IO;
    using System.Threading.Tasks;

    public interface IDocumentDownloader
    {
        string Key { get; }

        Task<Stream> DownloadDocumentAsync(string documentUri);
    }
}
