using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Support for building a generic context menu on any supported platform.
    /// </summary>
    public static class ActionSupport<TSelectedItem>
    {
        /// <summary>
        /// Build a WPF context menu from a list of actions.
        /// </summary>
        /// <param name="menu">The list of actions.</param>
        /// <param name="handler">The routed event handler to respond when the action is selected.</param>
        public static ContextMenu BuildWpfContextMenu(IList<ActionMenu<TSelectedItem>> menu, RoutedEventHandler handler)
        {
            // Each call returns a new menu; the same handler is attached to every item at every
            // level.
            ContextMenu wpfMenu = new ContextMenu();
            AddMenus(wpfMenu.Items, menu, handler);
            return wpfMenu;
        }
        /// <summary>
        /// Build a WPF context menu from a list of actions.
        /// </summary>
        /// <param name="menu">The list of actions.</param>
        /// <param name="selection">The selected items in the object's display.</param>
        /// <param name="screenArea">The screen object area, used for positioning within the menu arguments.</param>
        public static ContextMenu BuildWpfContextMenu(
            IList<ActionMenu<TSelectedItem>> menu,
            IList<TSelectedItem> selection,
            Rect screenArea
            )
        {
            return BuildWpfContextMenu(
                menu,
                (menuSender, args) =>
                {
                    // Every item, including submenu parents, carries this handler, and Click
                    // bubbles up through the parent items. Source, not the sender, therefore
                    // identifies the item that was actually clicked.
                    MenuItem menuItem = args.Source as MenuItem;
                    if (menuItem != null)
                    {
                        ActionMenu<TSelectedItem> menuItemInfo = menuItem.Tag as ActionMenu<TSelectedItem>;
                        if (menuItemInfo != null && menuItemInfo.Handler != null)
                        {
                            // The sender passed to the action is the menu item whose Click handler
                            // is running.
                            menuItemInfo.Handler(menuSender, new DoActionEventArgs<TSelectedItem>(menuItemInfo, selection, screenArea));
                            // Marking the event handled stops the copies of this handler on the
                            // parent items from running the same action again as the event
                            // bubbles. Items without a handler leave it unhandled.
                            args.Handled = true;
                        }
                    }
                }
                );
        }
        /// <summary>
        /// Build a context menu from host specific actions and client requested actions, and then display the menu.
        /// </summary>
        /// <param name="getHandler">The GetActions event handler.</param>
        /// <param name="sender">The sender object for the GetActions event handler.</param>
        /// <param name="hostActions">The actions specified by the host program.</param>
        /// <param name="selection">The currently selected list of items.</param>
        /// <param name="screenArea">The screen area covered by the on-screen component.</param>
        /// <param name="e">The event argument from the original mouse event; null if no event available.</param>
        /// <returns>Returns the context menu so it can be opened in some other context by the caller.</returns>
        public static ContextMenu DoContextMenu(
            GetActionsEventHandler<TSelectedItem> getHandler,
            object sender,
            IList<ActionMenu<TSelectedItem>> hostActions,
            IList<TSelectedItem> selection,
            Rect screenArea,
            RoutedEventArgs e
            )
        {
            ContextMenu contextMenu = null;
            GetActionsEventArgs<TSelectedItem> args = new GetActionsEventArgs<TSelectedItem>(selection);
            // Host actions are added before the GetActions handler runs, so the handler sees them
            // in the list and its own actions come after them.
            if (hostActions != null && hostActions.Count > 0)
            {
                // host program defined actions appear first
                foreach (ActionMenu<TSelectedItem> menu in hostActions)
                {
                    args.Actions.Add(menu);
                }
            }
            if (getHandler != null)
            {
                if (e != null)
                {
                    // The original mouse event is marked handled whenever a GetActions handler
                    // exists, even if that handler ends up adding no actions.
                    e.Handled = true;
                }
                getHandler(sender, args);
            }
            // When neither the host nor the handler supplied anything, no menu is built or shown
            // and null is returned.
            if (args.AnyActions)
            {
                contextMenu = BuildWpfContextMenu(args.Actions, selection, screenArea);
                // With Absolute placement the offsets are screen coordinates, so screenArea must
                // be in screen coordinates. The menu opens at its top-left corner.
                contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Absolute;
                contextMenu.HorizontalOffset = screenArea.Left;
                contextMenu.VerticalOffset = screenArea.Top;
                contextMenu.IsOpen = true;
                contextMenu.StaysOpen = true;
            }
            return contextMenu;
        }
        /// <summary>
        /// Add menu items to an existing context menu.
        /// </summary>
        /// <param name="menu">The menu object; an empty ContextMenu/MenuItem works well.</param>
        /// <param name="getHandler">The get actions event handler.</param>
        /// <param name="sender">The sender specified in GetActions-related events.</param>
        /// <param name="selection">The list of selected items.</param>
        /// <param name="screenArea">The screen area occupied by the graphics display.</param>
        public static void AddToContextMenu(
            ItemCollection menu,
            GetActionsEventHandler<TSelectedItem> getHandler,
            object sender,
            IList<TSelectedItem> selection,
            Rect screenArea
            )
        {
            if (getHandler != null)
            {
                // Only the handler's actions are added here; there are no host actions in this
                // path.
                GetActionsEventArgs<TSelectedItem> args = new GetActionsEventArgs<TSelectedItem>(selection);
                getHandler(sender, args);
                if (args.AnyActions)
                {
                    AddMenus(
                        menu,
                        args.Actions,
                        (menuSender, args2) =>
                        {
                            MenuItem menuItem = args2.Source as MenuItem;
                            if (menuItem != null)
                            {
                                ActionMenu<TSelectedItem> menuItemInfo = menuItem.Tag as ActionMenu<TSelectedItem>;
                                if (menuItemInfo != null && menuItemInfo.Handler != null)
                                {
                                    // Unlike BuildWpfContextMenu, the action receives the sender
                                    // given to AddToContextMenu rather than the clicked menu item.
                                    menuItemInfo.Handler(sender, new DoActionEventArgs<TSelectedItem>(menuItemInfo, selection, screenArea));
                                    args2.Handled = true;
                                }
                            }
                        }
                        );
                }
            }
        }
        /// <summary>
        /// Add a list of ActionMenu items to a menu, recursively visiting subitems when found.
        /// </summary>
        /// <param name="items">The MenuItem collection to add to.</param>
        /// <param name="menuList">The list of menu items to insert at this level.</param>
        /// <param name="handler">The handler for the click event on an item with a handler defined.</param>
        private static void AddMenus(
            ItemCollection items,
            IList<ActionMenu<TSelectedItem>> menuList,
            System.Windows.RoutedEventHandler handler
            )
        {
            // A pending separator is held back until a real item follows it.
            bool addSeparator = false;
            foreach (ActionMenu<TSelectedItem> actionMenu in menuList)
            {
                if (string.IsNullOrEmpty(actionMenu.Text) || actionMenu.Text == "-")
                {
                    // This is request to postpone adding item as a separator
                    // We want to avoid two consecutive separators or
                    // adding separator first.
                    if (items.Count > 0)
                    {
                        addSeparator = true;
                    }
                    continue;
                }
                // The pending separator is written only ahead of a real item. A run of separator
                // requests collapses to one, and trailing separators are dropped.
                if (addSeparator)
                {
                    items.Add(new Separator());
                    addSeparator = false;
                }
                MenuItem item = new MenuItem
                {
                    Icon = actionMenu.Image,
                    Header = actionMenu.Text,
                    IsEnabled = actionMenu.Enabled,
                    IsChecked = actionMenu.IsChecked,
                    Tag = actionMenu,
                };
                // Submenu parents get the click handler too; see the bubbling note in the handler.
                item.Click += handler;
                items.Add(item);
                if (actionMenu.HasSubitems)
                {
                    // Submenus follow the same separator rules, with their own pending flag and
                    // their own item count.
                    AddMenus(item.Items, actionMenu.Subitems, handler);
                }
            }
        }
    }
}
