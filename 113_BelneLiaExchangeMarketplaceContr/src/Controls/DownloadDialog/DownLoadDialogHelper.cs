using System;
using System.IO;
using System.Windows;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.BrowseHistory;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using DownloadLogService;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DownloadDialog
{
    /// <summary>
    /// What a finished download leaves behind: its record in the download log (with the files and their sizes)
    /// and an entry in the browse history.
    /// </summary>
    public static class DownLoadDialogHelper
    {
        /// <summary>
        /// Records the download of the set into the folder (empty when the files went elsewhere) and refreshes
        /// the download history; when the log service cannot be reached the message is shown over the window.
        /// </summary>
        public static void InsertOrUpdateBrowseAndDownloadRecords(DocumentSetInfoUIx info, IMainControl parent, IViewDetails details,
            Window window, TimeSpan elapsed, int fileCount, string errorMessage, string errorCaption, string folder)
        {
            var item = new DownloadLogItem
            {
                DocSetGuid = info.GUID,
                DocSetTitle = info.Title,
                DocSetVersion = info.VersionString,
                UserID = LoginHelper.UserName ?? BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName(),
                ClientName = Environment.MachineName,
                IsCurrent = true,
                ExecutedDownloadProductName = parent.ProductName,
                ExecutedDownloadProductInternalVersion = parent.ProductInternalVersion,
                CultureCode = parent.UIThreadCulture,
                ContentType = info.DocumentSetContentType,
                SourceContentType = info.SourceContentType,
                SourceContentTypeDisplayName = info.SourceContentTypeDisplayName,
                Category = info.Category,
                ApplicableXML = info.ApplicableXML,
                AgreementFile = info.AgreementFile,
                DownloadFinishedTime = DateTime.UtcNow,
                LastUpdateTime = DateTime.UtcNow,
                DownloadElapsedTime = (int)elapsed.TotalSeconds,
                DownloadContextXML = string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? null : Commons.BuildDownloadContextXML(folder)
            };
            try
            {
                DownloadLogServiceHelper.UpdateDownloadRecord(item);
                parent.RefreshDownloadHistory();
            }
            catch (Exception)
            {
                MessageBox.Show(window, errorMessage, errorCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            BrowseHistoryUpdateWatcher.Instance.Add(new History
            {
                Info = info,
                OperationType = DownloadLogService.OperationType.Launch,
                OperationSource = Commons.ConvertToOperationSource(details == null ? DetailSource.SearchResult : details.WhereDetailSourceFrom),
                OperationData = string.Empty,
                TimeStamp = DateTime.UtcNow
            });
        }
    }
}
