using System.Xml.Serialization;
using DownloadLogService;

namespace BelneLia.Exchange.Downloader
{
    public partial class DocumentSetInfoUIx
    {
        /// <summary>The download log entry the set was made from (history screens); null for search results.</summary>
        [XmlIgnore]
        public DownloadLogItem FromDownloadLogItem { get; set; }
    }

    /// <summary>
    /// Turns an entry of the download log back into the document set it records.
    /// </summary>
    public static class DownloadLog2DocumentSetInfoConverter
    {
        public static DocumentSetInfoUIx ParseDownloadLog(DownloadLogItem item)
        {
            return new DocumentSetInfoUIx()
            {
                FromDownloadLogItem = item,
                GUID = item.DocSetGuid,
                Title = item.DocSetTitle,
                DocumentSetName = item.DocSetTitle,
                VersionString = item.DocSetVersion,
                ProductName = item.ExecutedDownloadProductName,
                ProductInternalVersion = item.ExecutedDownloadProductInternalVersion,
                UICultureCode = item.CultureCode,
                AgreementFile = item.AgreementFile,
                ApplicableXML = item.ApplicableXML,
                Category = item.Category,
                DocumentSetContentType = item.ContentType,
                SourceContentType = item.SourceContentType,
                SourceContentTypeDisplayName = item.SourceContentTypeDisplayName,
                LastModified = item.LastUpdateTime,
                Repository = DownloadLocalHelper.GetDocumentSetDownloadPath(item.DocSetGuid),
            };
        }
    }
}
