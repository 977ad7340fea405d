using System;
using DownloadLogService;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// One action of the user on a document set (viewed, launched...), kept in the browse history.
    /// </summary>
    public class History
    {
        public DocumentSetInfoUIx Info { get; set; }
        public OperationType OperationType { get; set; }
        public OperationSource OperationSource { get; set; }
        /// <summary>Extra data of the action as XML.</summary>
        public string OperationData { get; set; }
        /// <summary>UTC time of the action.</summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>The browse log entry of the action for the user on this machine and product.</summary>
        public DownloadLogItem ToBrowseLogItem(string userID, string clientName)
        {
            return new DownloadLogItem
            {
                DocSetGuid = Info.GUID,
                DocSetTitle = Info.Title,
                DocSetVersion = Info.VersionString,
                UserID = userID,
                ClientName = clientName,
                ExecutedDownloadProductName = Info.ProductName,
                ExecutedDownloadProductInternalVersion = Info.ProductInternalVersion,
                CultureCode = Info.UICultureCode,
                ContentType = Info.DocumentSetContentType,
                SourceContentType = Info.SourceContentType,
                SourceContentTypeDisplayName = Info.SourceContentTypeDisplayName,
                Category = Info.Category,
                ApplicableXML = Info.ApplicableXML,
                AgreementFile = Info.AgreementFile,
                OperationType = OperationType,
                OperationSource = OperationSource,
                OperationData = OperationData,
                LastUpdateTime = TimeStamp
            };
        }
    }
}
