using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    /// <summary>
    /// One entry of a history row's action menu; the list view switches on CommandMethod.
    /// </summary>
    public class MenuItemEntity
    {
        public enum CommandAction
        {
            OutterMenuItem_Click, ViewDetails_Click, ViewPlantView_Click, ViewLicense_Click, ViewDocument_Click,
            PreviewUpdates_Click, GetUpdates_Click, IgnoreUpdates_Click, CheckForUpdates_Click, RemoveFromList_Click
        }

        public string Header { get; set; }
        /// <summary>The row the menu belongs to.</summary>
        public LogItemEntity Tag { get; set; }
        /// <summary>For launcher actions: "Action", "contentType" and "folderPath".</summary>
        public object CommandParameter { get; set; }
        public CommandAction CommandMethod { get; set; }

        private static MenuItemEntity Create(LogItemEntity entity, string resourceKey, CommandAction method)
        {
            return new MenuItemEntity() { Header = ResourceLoader.LoadString(resourceKey), Tag = entity, CommandMethod = method };
        }

        /// <summary>
        /// The launcher's actions for the downloaded set (internal launcher first, then the host's), then details and updates.
        /// </summary>
        internal static ObservableCollection<MenuItemEntity> BuildDownloadHistoryMenuItems(LogItemEntity entity, StartContext startingContext, InternalLauncher internalLauncher, ILauncher hostLauncher)
        {
            var items = BuildLauncherMenuItems(entity, internalLauncher, hostLauncher);
            items.Add(Create(entity, "ViewDetails", CommandAction.ViewDetails_Click));
            if (!string.IsNullOrEmpty(entity.OriginalLogItem.AgreementFile))
                items.Add(Create(entity, "ViewLicense", CommandAction.ViewLicense_Click));
            if (entity.OriginalLogItem.IsUpdateAvailable)
            {
                items.Add(Create(entity, "PreviewUpdates", CommandAction.PreviewUpdates_Click));
                items.Add(Create(entity, "GetUpdates", CommandAction.GetUpdates_Click));
                items.Add(Create(entity, "IgnoreUpdates", CommandAction.IgnoreUpdates_Click));
            }
            else
                items.Add(Create(entity, "CheckForUpdates", CommandAction.CheckForUpdates_Click));
            return items;
        }

        internal static ObservableCollection<MenuItemEntity> BuildBrowseHistoryMenuItems(LogItemEntity entity)
        {
            return new ObservableCollection<MenuItemEntity>()
            {
                Create(entity, "ViewDetails", CommandAction.ViewDetails_Click),
                Create(entity, "Remove", CommandAction.RemoveFromList_Click)
            };
        }

        internal static ObservableCollection<MenuItemEntity> BuildTestHistoryMenuItems(LogItemEntity entity, StartContext startingContext, InternalLauncher internalLauncher, ILauncher hostLauncher)
        {
            var items = BuildLauncherMenuItems(entity, internalLauncher, hostLauncher);
            items.Add(Create(entity, "ViewDocument", CommandAction.ViewDocument_Click));
            items.Add(Create(entity, "ViewPlantView", CommandAction.ViewPlantView_Click));
            return items;
        }

        private static ObservableCollection<MenuItemEntity> BuildLauncherMenuItems(LogItemEntity entity, InternalLauncher internalLauncher, ILauncher hostLauncher)
        {
            var items = new ObservableCollection<MenuItemEntity>();
            string folderPath = DownloadLocalHelper.GetOrCreateDocumentSetFolder(entity.Info);
            var manifest = new MarketPlaceManifest(entity.ContentType, folderPath);
            List<LauncherAction> actions = internalLauncher == null ? null : internalLauncher.GetActions(manifest, null);
            if (hostLauncher != null)
                actions = hostLauncher.GetActions(manifest, actions);
            foreach (LauncherAction action in actions ?? new List<LauncherAction>())
            {
                items.Add(new MenuItemEntity()
                {
                    Header = action.DisplayName,
                    Tag = entity,
                    CommandMethod = CommandAction.OutterMenuItem_Click,
                    CommandParameter = new Dictionary<string, object>() { { "Action", action }, { "contentType", entity.ContentType }, { "folderPath", folderPath } }
                });
            }
            return items;
        }
    }
}
