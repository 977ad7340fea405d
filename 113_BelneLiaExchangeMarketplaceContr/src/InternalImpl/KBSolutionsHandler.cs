/*
 * Gives the ProductSolution content type the same behaviour as the example handler: Open and
 * Remove actions, with Open doubling as the action for a finished download. Opening forwards the
 * document set's selected attached file to Launcher.DownloadCompleted. It wraps that file in a
 * fresh MarketPlaceManifest that uses the file's GarnishedContentType and the original download
 * folder. Removing asks for confirmation, deletes the folder and announces success.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore.Model;


namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    internal class KBSolutionsHandler : ExchangeContentTypeHandler
    {
        public KBSolutionsHandler()
        {
            this._ContentType = Contenttypes.ProductSolution;
            this._DefaultDownloadCompletedAction = OpenKBltem;
        }

        /// <summary>
        /// Labels and tooltips are loaded through ResourceLoader on every call, so they follow the
        /// culture current at that moment.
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
            // The cast requires the manifest item to be a DocumentSetInfoUIx.
            var docSet = (DocumentSetInfoUIx)manifest.Item;

            // Nothing happens when no Launcher is set.
            if (this.Launcher != null)
            {
                // The file opened is the one chosen in the document set's launch action, not the
                // manifest's own content file.
                AttachmentFileItem attachItem = docSet.LaunchAction.SelectedAttachedFile;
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
            // A missing item leaves the title empty in the confirmation text.
            if (manifest.Item != null)
            {
                docTitle = manifest.Item.Title;
            }

            message = string.Format(message, docTitle);

            if (MessageBox.Show(message, title, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }
            // Only a true result from DeleteFolder is announced to the user.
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
