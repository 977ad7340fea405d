using System.Windows;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// The handlers of the viewer's ribbon buttons: each opens, downloads or searches the button's action
    /// (Tag: the action, a copied attachment item, or the set for the licence) through the marketplace.
    /// </summary>
    public partial class CommonViewers
    {
        private IContentViewer Viewer
        {
            get { return _Owner as IContentViewer; }
        }

        private IMainOwner MainUI
        {
            get { return Viewer == null || Viewer.MainParameter == null ? null : Viewer.MainParameter.MainUIInstance; }
        }

        private static ActionItem ActionOf(object sender)
        {
            object tag = (sender as FrameworkElement)?.Tag;
            return tag as ActionItem ?? (tag as AttachDocumentItem)?.ActionItem;
        }

        /// <summary>Opens the action in a new tab of the marketplace.</summary>
        public void ViewInNewTab_Click(object sender, RoutedEventArgs e)
        {
            ActionItem action = ActionOf(sender);
            if (action == null || MainUI == null) return;
            MainUI.ViewInNewTab(action.Info ?? Viewer.Docinfo, Viewer.DetailsView, action);
        }

        public void Viewarticle_Click(object sender, RoutedEventArgs e)
        {
            ViewInNewTab_Click(sender, e);
        }

        public void menuItem_Click(object sender, RoutedEventArgs e)
        {
            ViewInNewTab_Click(sender, e);
        }

        /// <summary>Downloads (and launches) the attachment or set of the action.</summary>
        public void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            ViewInNewTab_Click(sender, e);
        }

        /// <summary>Searches the course of the action, in the marketplace's main control when there is one.</summary>
        public void Dosearch_Click(object sender, RoutedEventArgs e)
        {
            var mainControl = MainUI as IMainControl;
            if (mainControl != null)
                Commons.DoSearchElearning(mainControl, ActionOf(sender));
            else
                ViewInNewTab_Click(sender, e);
        }

        /// <summary>Shows the licence of the set (Tag) as it stands on the server, to be read only.</summary>
        public void ViewLicenseButton_Click(object sender, RoutedEventArgs e)
        {
            var info = (sender as FrameworkElement)?.Tag as DocumentSetInfoUIx;
            var mainControl = MainUI as IMainControl;
            if (info == null || mainControl == null) return;
            new LicenseViewContainer(mainControl.DocItemOperationManager).ViewLicense_ExecuteAction(info, true, true, false);
        }

        public void CopyItemLinkButton_Click(object sender, RoutedEventArgs e)
        {
            NoLaunchAction_Click(sender, e);
        }
    }
}
