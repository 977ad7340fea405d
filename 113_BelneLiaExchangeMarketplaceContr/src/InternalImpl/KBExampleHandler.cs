/*
 * Handles the marketplace Example content type by offering Open and Remove actions, and Open is
 * also the action for a finished download. Open does not show the file itself. It takes the
 * attached file selected in the document set's launch action and wraps it in a new
 * MarketPlaceManifest typed with that file's GarnishedContentType and the same download folder.
 * That manifest goes to Launcher.DownloadCompleted. Remove confirms with the user and deletes the
 * download folder.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore.Model;


namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    internal class KBExampleHandler : ExchangeContentTypeHandler
    {
        public KBExampleHandler()
        {
            this._ContentType = Contenttypes.Example;
            this._DefaultDownloadCompletedAction = OpenKBltem;
        }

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
                    ExecuteAction = OpenKBltem,
                    Image16x16URI = "/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/LaunchButton-16.png"
                },   
                new LauncherAction(EnumsHelper.GetActionCodeString(MarketplaceSystemActions.Remove), remove, tooltipRemove)
                {
                    ExecuteAction = RemoveKBItem,
                    Image16x16URI = "/BelneLia.Exchange.MarketplaceControlWpf;component/Resources/Delete_16.png"
                }
            };
        }

        private void OpenKBltem(Launcher.IMarketplaceManifest manifest)
        {
            // Throws InvalidCastException when the item is not a DocumentSetInfoUIx.
            var docSet = (DocumentSetInfoUIx)manifest.Item;

            // With no Launcher attached, opening does nothing and gives the user no feedback.
            if (this.Launcher != null)
            {
                AttachmentFileItem attachItem = docSet.LaunchAction.SelectedAttachedFile;
                // The new manifest carries the attached file's content type instead of Example, so
                // DownloadCompleted is dispatched for the file rather than for the example.
                MarketPlaceManifest marketPlaceManifest = new MarketPlaceManifest(attachItem.GarnishedContentType, manifest.DownloadFolder);
                marketPlaceManifest.SelectedFileItem = attachItem;
                this.Launcher.DownloadCompleted(marketPlaceManifest);
            }
        }

        private void RemoveKBItem(Launcher.IMarketplaceManifest manifest)
        {
            var title = ResourceLoader.LoadString("Confirmation");
            var message = ResourceLoader.LoadString("Confirm_DeleteDownloadHistory");

            string docTitle = string.Empty;
            if (manifest.Item != null)
            {
                docTitle = manifest.Item.Title;
            }

            message = string.Format(message, docTitle);

            if (MessageBox.Show(message, title, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }
            // The success message appears only when DeleteFolder returns true; a cancelled prompt
            // or a failed delete ends silently.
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
