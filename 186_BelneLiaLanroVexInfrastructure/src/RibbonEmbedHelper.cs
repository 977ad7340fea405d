using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// A helper which provides functions to update the XAM ribbon with the IRibbonEmbeddable entity.
    /// </summary>
    public static class RibbonEmbedHelper
    {
        #region Attributes

        /// <summary>
        /// The dictionary map from ribbon group to screens.
        /// </summary>
        private static readonly Dictionary<RibbonGroup, IRibbonEmbeddable> GroupToScreenDict = new Dictionary<RibbonGroup, IRibbonEmbeddable>();

        #endregion

        #region Static Methods

        /// <summary>
        /// Update the host ribbon with IRibbonEmbeddable entity.
        /// </summary>
        /// <param name="oldScreen">The old screen.</param>
        /// <param name="newScreen">The new screen.</param>
        /// <param name="hostRibbon">The host ribbon.</param>
        public static void UpdateEmbeddedRibbon(IRibbonEmbeddable oldScreen, IRibbonEmbeddable newScreen, XamRibbon hostRibbon)
        {
            // Both the old and new screen steps are queued rather than run now, so the ribbon is
            // only touched once pending input-priority work has been handled.
            if (hostRibbon == null) throw new ArgumentNullException("hostRibbon");

            if (oldScreen != null)
            {
                // The removal is queued before the append at the same priority, so on the same
                // dispatcher it runs first and the old screen's groups are gone before the new
                // screen's groups are matched by caption.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(
                    () => RemoveEmbeddedRibbon(oldScreen)),
                    DispatcherPriority.Input);
            }

            if (newScreen != null)
            {
                // Capturing hostRibbon here keeps the append aimed at the ribbon passed in, even
                // if the active window changes before the queued call runs.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(
                    () => AppendEmbeddedRibbon(newScreen, hostRibbon)),
                    DispatcherPriority.Input);
            }
        }

        /// <summary>
        /// Updates the embedded ribbon.
        /// </summary>
        /// <param name="screen">The screen.</param>
        public static void UpdateEmbeddedRibbon(IRibbonEmbeddable screen)
        {
            if (screen == null) throw new ArgumentNullException("screen");

            // Only an TormedorDocumentControl that is the active document of the active shell window
            // gets its groups rebuilt; any other screen is left unchanged.
            var tormedorView = screen as TormedorDocumentControl;
            if (tormedorView != null && tormedorView.UnityContainer != null)
            {
                var shellApp = tormedorView.UnityContainer.Resolve<IShellApplication>();
                if (shellApp != null && shellApp.ActiveWindow != null && shellApp.ActiveWindow.ActiveDocumentScreen == tormedorView)
                {
                    // The cast assumes the active window is a CommonShellWindow; any other window
                    // type would produce a null ribbon and make the append throw.
                    var ribbon = ((shellApp.ActiveWindow as CommonShellWindow).Ribbon);
                    // Removing before appending lets groups the screen now exposes replace the
                    // ones it embedded earlier, since the append skips groups that are already in
                    // the tab.
                    RemoveEmbeddedRibbon(screen);
                    AppendEmbeddedRibbon(screen, ribbon);
                }
            }
        }

        /// <summary>
        /// Remove all embedded ribbons from target ribbon, and clear GroupToScreenDict.
        /// Use this method when LanroVex close.
        /// </summary>
        public static void ClearEmbededRibbons()
        {
            // Only the tabs are changed in this loop; the dictionary is cleared after it, because
            // removing entries while enumerating Keys would throw.
            foreach (var key in GroupToScreenDict.Keys)
            {
                var ribbonTab = key.Parent as RibbonTabItem;
                if (ribbonTab != null)
                {
                    ribbonTab.RibbonGroups.Remove(key);
                }
            }

            GroupToScreenDict.Clear();
        }

        #endregion

        /// <summary>
        /// A private static function that removes the ribbon embedded in target ribbon from the provided
        /// IRibbonEmbeddable entity.
        /// </summary>
        /// <param name="screen">An IRibbonEmbeddable entity.</param>
        private static void RemoveEmbeddedRibbon(IRibbonEmbeddable screen)
        {
            if (screen == null) throw new ArgumentNullException("screen");

            // The matches are copied into a list so the dictionary can be changed afterwards
            // without invalidating the enumeration.
            var ribonGroupsToRemove = GroupToScreenDict.Where(p => (p.Value == screen)).ToList();
            foreach (var rgGrp in ribonGroupsToRemove)
            {
                var parentRibbon = rgGrp.Key.Parent as RibbonTabItem;
                if (parentRibbon != null)
                {
                    // Only a NullReferenceException is caught and logged, so one group failing to
                    // detach does not stop the others; any other exception still propagates.
                    try
                    {
                        // Close menu tool if any.
                        TryCloseMenuToolIfAny(rgGrp.Key);
                        // Remove ribbon.
                        parentRibbon.RibbonGroups.Remove(rgGrp.Key);
                    }
                    catch (NullReferenceException excep)
                    {
                        SystemEnvironment.Logger.Log(excep.Message + "\r\n" + excep.StackTrace, Category.Exception, Priority.Low);
                    }
                }
            }

            // Entries are dropped even when the group had no tab parent or its removal failed, so
            // the dictionary never keeps a stale screen.
            foreach (var rgGrp in ribonGroupsToRemove)
            {
                GroupToScreenDict.Remove(rgGrp.Key);
            }
        }

        /// <summary>
        /// Closes a MenuTool of a RibbonGroup if any.
        /// If there is a MenuTool open for a RibbonGroup then removing the RibbonGroup will cause the 
        /// pop up for the MenuTool to stay in place because of this the pop up must be closed.
        /// </summary>
        /// <param name="ribbonGroup">The RibbonGroup to find a MenuTool for.</param>
        private static void TryCloseMenuToolIfAny(RibbonGroup ribbonGroup)
        {
            // Open menus have to be closed before the group is detached; otherwise their popup
            // stays on screen with no owner.
            foreach (var o in ribbonGroup.Items)
            {
                var menu = o as MenuTool;
                if (menu != null && menu.IsOpen)
                {
                    menu.IsOpen = false;
                }
            }
        }

        /// <summary>
        /// Determines whether the ribbon tab item already holds a ribbon group with the same caption.
        /// </summary>
        /// <param name="rtTab">RibbonTabItem with the RibbonGroups to search.</param>
        /// <param name="rgTarget">RibbonGroup to find.</param>
        /// <returns>True if a ribbon group with the same caption is found; otherwise false.</returns>
        private static bool FindRibbonTabItemByName(RibbonTabItem rtTab, RibbonGroup rgTarget)
        {
            var groupItems = rtTab.RibbonGroups.ToList();
            foreach (var rgGroup in groupItems)
            {
                // Groups with a blank caption never count as a match, and the comparison ignores
                // case and surrounding spaces. A null rgTarget caption would throw here.
                if (!String.IsNullOrWhiteSpace(rgGroup.Caption) && rgGroup.Caption.Trim().Equals(rgTarget.Caption.Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A private static function that embeds the ribbon in the provided IRibbonEmbeddable entity to target ribbon.
        /// </summary>
        /// <param name="screen">An IRibbonEmbeddable entity.</param>
        private static void AppendEmbeddedRibbon(IRibbonEmbeddable screen, XamRibbon hostRibbon)
        {
            if (screen == null) throw new ArgumentNullException("screen");
            if (hostRibbon == null) throw new ArgumentNullException("hostRibbon");
            // A screen with no groups adds nothing and is not recorded in the dictionary.
            if (screen.RibbonGroups == null) return;

            var ribbonTabItem = FindRibbonTabItem(screen, hostRibbon);
            if (ribbonTabItem != null)
            {
                bool removed = false;
                // Iterating over a copy matters because moving a group can change the screen's own
                // collection while it is being walked.
                foreach (var rgGrp in screen.RibbonGroups.ToList())
                {
                    // Groups whose caption already exists in the tab are skipped, so the host's
                    // groups win over a screen group with the same caption.
                    if (!FindRibbonTabItemByName(ribbonTabItem, rgGrp) && !ribbonTabItem.RibbonGroups.Contains(rgGrp))
                    {
                        // A group can belong to only one tab, so it is detached from its current
                        // tab before being added to the target.
                        var parentRibbon = rgGrp.Parent as RibbonTabItem;
                        if (parentRibbon != null)
                        {
                            parentRibbon.RibbonGroups.Remove(rgGrp);
                        }

                        // The group is recorded before the add; if the add throws, it stays in the
                        // dictionary and is cleaned up on the next removal.
                        GroupToScreenDict[rgGrp] = screen;
                        try
                        {
                            ribbonTabItem.RibbonGroups.Add(rgGrp);
                        }
                        catch (Exception innerEx)
                        {
                            // A failed add is not logged; it only sets a flag that forces the tab
                            // refresh below.
                            removed = true;
                        }
                    }
                }

                // Refresh ribbon during ribbon items minimized.
                if (removed && ribbonTabItem.IsSelected)
                {
                    // Deselecting and reselecting the tab, with a layout pass after each step,
                    // forces the ribbon to redraw the groups of the selected tab.
                    ribbonTabItem.IsSelected = false;
                    hostRibbon.UpdateLayout();
                    ribbonTabItem.IsSelected = true;
                    hostRibbon.UpdateLayout();
                }
            }
        }

        /// <summary>
        /// A private static function that find the target ribbon tab to embed the ribbon to.
        /// </summary>
        /// <param name="screen">An IRibbonEmbeddable entity.</param>
        /// <returns>The targeted RibbonTabItem element.</returns>
        private static RibbonTabItem FindRibbonTabItem(IRibbonEmbeddable screen, XamRibbon hostRibbon)
        {
            #region Find target tab item
            var tabName = screen.TargetRibbonTab;
            if (!String.IsNullOrWhiteSpace(tabName))
            {
                // Contextual tabs are searched only while their group is visible, and any tab must
                // itself be Visible to be chosen.
                var allTabs = hostRibbon.Tabs.ToList();
                foreach (var contextualTabGroup in hostRibbon.ContextualTabGroups)
                {
                    if (contextualTabGroup.IsVisible)
                    {
                        allTabs.AddRange(contextualTabGroup.Tabs);
                    }
                }

                foreach (var ribbonTabItem in allTabs)
                {
                    if (ribbonTabItem.Visibility == Visibility.Visible)
                    {
                        var tabItemName = ribbonTabItem.Name;
                        if (!String.IsNullOrWhiteSpace(tabItemName))
                        {
                            // A tab matches either the target name itself or the same name with
                            // "Properties" in front; for "Plot", a tab named "PropertiesPlot" also
                            // matches. Whichever matching tab comes first wins.
                            var targetTabName = "Properties" + tabName.Trim();
                            if (tabItemName.Trim().Equals(tabName.Trim(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                return ribbonTabItem;
                            }
                            else if (tabItemName.Trim().Equals(targetTabName.Trim(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                return ribbonTabItem;
                            }
                        }
                    }
                }
            }

            return null;
            #endregion
        }
    }
}
