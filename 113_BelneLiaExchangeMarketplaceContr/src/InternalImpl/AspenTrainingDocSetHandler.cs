/*
 * Serves downloaded training document sets in the marketplace. The handler registers for the
 * AspenTrainingDocSet content type and offers Open and Remove actions, and Open is also the action
 * for a finished download. Open looks for a usable file in the manifest, first the content file
 * and then the ArtisanAttach part. It then either reports that no file exists, or builds a
 * ViewAttachDocParam and passes it to the main control's DocItemOperationManager. Remove confirms
 * with the user, deletes the download folder and reports success.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    internal class AspenTrainingDocSetHandler : ExchangeContentTypeHandler
    {
        public AspenTrainingDocSetHandler()
        {
            this._ContentType = Contenttypes.AspenTrainingDocSet;
            this._DefaultDownloadCompletedAction = OpenContentltem;
        }

        /// <summary>
        /// Builds a new list on each call, with labels and tooltips localized through
        /// ResourceLoader at call time. The action codes are the Launch and Remove system action
        /// strings from EnumsHelper, in that order.
        /// </summary>
        public override List<LauncherAction> GetActions()
        {
            var where = ResourceLoader.LoadString("Open");
            var remove = ResourceLoader.LoadString("Remove");
            var tooltipOpen = ResourceLoader.LoadString("Tooltip_Open");
            var tooltipRemove = ResourceLoader.LoadString("Tooltip_Remove");

            return new List<LauncherAction>
            {
                new LauncherAction(EnumsHelper.GetActionCodeString(MarketplaceSystemActions.Launch), where, tooltipOpen)
                {
                    ExecuteAction = OpenContentltem,
                    Image16x16URI = "/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/LaunchButton-16.png"
                },   
                new LauncherAction(EnumsHelper.GetActionCodeString(MarketplaceSystemActions.Remove), remove, tooltipRemove)
                {
                    ExecuteAction = RemoveKBItem,
                    Image16x16URI = "/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/Delete_16.png"
                }
            };
        }

        private void OpenContentltem(IMarketplaceManifest manifest)
        {
            var isNoDownloaderAttachExists = false;


            // FirstOrDefault gives null when the manifest lists no content file, which falls
            // through to the ArtisanAttach lookup.
            string fieldPath = manifest.EnumeratePart(ManifestComponentsType.ManifestContentFile).FirstOrDefault();
            if ((!string.IsNullOrEmpty(fieldPath)) && System.IO.File.Exists(fieldPath))
            {
                isNoDownloaderAttachExists = false; //there is something to open.
            }
            else
            {
                //try to get the file by the file path from field.
                fieldPath = manifest.EnumeratePart(ManifestComponentsType.ArtisanAttach).FirstOrDefault();
                if ((!string.IsNullOrEmpty(fieldPath)) && System.IO.File.Exists(fieldPath))
                {
                    isNoDownloaderAttachExists = false;
                }
                else
                {
                    isNoDownloaderAttachExists = true;
                }
            }
                  

            // When both lookups fail, fieldPath holds the ArtisanAttach result, which may be null,
            // so the message can show an empty path.
            if (isNoDownloaderAttachExists)
            {
                string noFileErrMsgFormat = ResourceLoader.LoadString("ErrorFileNoFound");
                string information = ResourceLoader.LoadString("Information");

                MessageBox.Show(string.Format(noFileErrMsgFormat, fieldPath), information, MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }


            // For a path like C:\dl\guide.pdf this gives guide.pdf, which becomes the location's
            // Name and Title and selects the view action.
            var fileName = Path.GetFileName(fieldPath);

            var fl = new FileLocation()
            {
                Location = fieldPath,
                Name = fileName,
                Title = fileName
            };

            var locations = new List<FileLocation>();
            locations.Add(fl);

            // The cast throws if the manifest item is not a DocumentSetInfoUIx.
            var docInfo = (DocumentSetInfoUIx)manifest.Item;

            var param = new ViewAttachDocParam()
            {
                Locations = locations,
                FileName = fileName,
                FileSelected = manifest.SelectedFileItem,
                DocInfo = docInfo,
                MainOwner = _MainControl,
                IsFromDetail = true,
                Details = null,
                ViewAttachFileAction = _MainControl.DoViewInNewTabEvent,
                LaunchAction = docInfo.GetViewFileAction(fileName),
            };

            _MainControl.DocItemOperationManager.ViewAttachDocumentExcute(param);
        }

        private void RemoveKBItem(Launcher.IMarketplaceManifest manifest)
        {
            var title = ResourceLoader.LoadString("Confirmation");
            var message = ResourceLoader.LoadString("Confirm_DeleteDownloadHistory");

            string docTitle = string.Empty;
            // With no item, the confirmation text is formatted with an empty title.
            if (manifest.Item != null)
            {
                docTitle = manifest.Item.Title;
            }

            message = string.Format(message, docTitle);

            if (MessageBox.Show(message, title, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            // Only a successful delete is reported; a false result shows nothing.
            var r = manifest.DeleteFolder();
            if (r)
            {
                var sucMessage = ResourceLoader.LoadString("Message_RemoveDocumentSet_Success");
                var sucTitle = ResourceLoader.LoadString("DownloadRemoved");

                MessageBox.Show(sucMessage, sucTitle);
            }
        }
    }
}
