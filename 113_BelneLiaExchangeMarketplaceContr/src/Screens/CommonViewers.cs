using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.InternalImpl;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// What the viewers share: the action buttons of a document set and the conversions of actions into attachments.
    /// </summary>
    public partial class CommonViewers
    {
        private readonly IViewDetails _Details;
        private readonly Grid _UpperRightGrid;
        private readonly UserControl _Owner;

        public CommonViewers(IViewDetails details) { _Details = details; }

        /// <summary>A viewer whose action buttons go into the upper right grid.</summary>
        public CommonViewers(Grid upperRightGrid, UserControl owner)
        {
            _UpperRightGrid = upperRightGrid;
            _Owner = owner;
        }

        /// <summary>
        /// Fills the panel with the details actions of the set, in order: each action's behaviour picks its handler;
        /// an action with a drop-down list becomes a menu whose items go to the drop-down handler.
        /// </summary>
        public void HandleUpperRightButtons(DocumentSetInfoUIx info, UserControl owner, Panel panel,
            RoutedEventHandler viewLicense, RoutedEventHandler view, RoutedEventHandler download,
            RoutedEventHandler viewInNewTab, RoutedEventHandler dropDownMenuItem, RoutedEventHandler doSearch)
        {
            panel.Children.Clear();
            foreach (ActionItem action in info.DetailsViewActionsASC)
            {
                if (action.ControlType == ActionItem.ActionControl.Separator)
                {
                    panel.Children.Add(new Separator());
                    continue;
                }
                if (action.DropDownList != null && action.DropDownList.Count > 0)
                {
                    var root = new MenuItem() { Header = action.DisplayName, ToolTip = action.ToolTip, Tag = action };
                    foreach (ActionItem sub in action.DropDownList)
                    {
                        var item = new MenuItem() { Header = sub.DisplayName, ToolTip = sub.ToolTip, Tag = sub, IsEnabled = sub.Behavior != ActionItem.ActionBehavior.Disable };
                        item.Click += dropDownMenuItem;
                        root.Items.Add(item);
                    }
                    var menu = new Menu();
                    menu.Items.Add(root);
                    panel.Children.Add(menu);
                    continue;
                }
                var button = new Button() { Content = action.DisplayName, ToolTip = action.ToolTip, Tag = action, IsEnabled = action.Behavior != ActionItem.ActionBehavior.Disable };
                switch (action.Behavior)
                {
                    case ActionItem.ActionBehavior.DownLoadLicense: button.Click += viewLicense; break;
                    case ActionItem.ActionBehavior.Download:
                    case ActionItem.ActionBehavior.LaunchAction: button.Click += download; break;
                    case ActionItem.ActionBehavior.ViewInNewTab:
                    case ActionItem.ActionBehavior.LaunchInNewTab: button.Click += viewInNewTab; break;
                    case ActionItem.ActionBehavior.StartSearch: button.Click += doSearch; break;
                    case ActionItem.ActionBehavior.Parameter:
                    case ActionItem.ActionBehavior.TransferToFolder:
                    case ActionItem.ActionBehavior.CopyItemLink:
                    case ActionItem.ActionBehavior.EmailTo:
                    case ActionItem.ActionBehavior.ViewInIE: button.Click += NoLaunchAction_Click; break;
                    default: button.Click += view; break;
                }
                panel.Children.Add(button);
            }
        }

        /// <summary>
        /// Actions that open nothing inside the marketplace; the sender's Tag holds the ActionItem.
        /// </summary>
        public static void NoLaunchAction_Click(object sender, RoutedEventArgs e)
        {
            ActionItem action = (sender as FrameworkElement)?.Tag as ActionItem;
            if (action == null) return;
            string target = action.ViewInNewTabPara == null ? null : action.ViewInNewTabPara.ViewFileNameOrPath;
            switch (action.Behavior)
            {
                case ActionItem.ActionBehavior.CopyItemLink:
                case ActionItem.ActionBehavior.Parameter:
                    if (!string.IsNullOrEmpty(target)) Clipboard.SetText(target);
                    break;
                case ActionItem.ActionBehavior.EmailTo:
                    Process.Start("mailto:?subject=" + Uri.EscapeDataString(action.Info == null ? "" : action.Info.Title ?? "") + "&body=" + Uri.EscapeDataString(target ?? ""));
                    break;
                case ActionItem.ActionBehavior.ViewInIE:
                case ActionItem.ActionBehavior.TransferToFolder:
                    if (!string.IsNullOrEmpty(target)) Process.Start(target);
                    break;
            }
        }

        /// <summary>The attachment an action opens (its selected file, or the set itself when none).</summary>
        public static AttachDocumentItem CopyFileItemToDocumentItem(ActionItem action, AttachmentFileItem file, DocumentSetInfo info)
        {
            file = file ?? (action == null ? null : action.SelectedAttachedFile);
            var item = new AttachDocumentItem()
            {
                ActionItem = action,
                SelectedFileAttachedItem = file,
                DocInfo = info as DocumentSetInfoUIx ?? (info == null ? null : new DocumentSetInfoUIx(info)),
                Title = info == null ? null : info.Title,
                FileName = file == null ? null : file.FileName,
                AttachID = file == null ? null : file.AttachID,
                Description = file == null ? null : file.Description,
            };
            Uri uri;
            if (file != null && Uri.TryCreate(file.URI, UriKind.Absolute, out uri)) item.URI = uri;
            return item;
        }

        public static BitmapImage ConvertToBitmapImage(System.Drawing.Image image)
        {
            if (image == null) return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                var bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                bitmap.Freeze();
                return bitmap;
            }
        }
    }
}
