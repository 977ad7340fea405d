namespace BelneLia.Visualisation.Controls.Support
{
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A static class providing methods to support constructing context menus
    /// and executing their actions.
    /// </summary>
    public static class ActionSupport<TSelectedItem>
    {
        /// <summary>
        /// Builds a context menu from a list of action items, attaching the
        /// supplied handler to the click of every menu item.
        /// </summary>
        /// <param name="menu">The action items to build the menu from.</param>
        /// <param name="handler">The handler invoked when a menu item is clicked.</param>
        /// <returns>
        /// Returns a ContextMenu built from the items in the menu parameter.
        /// </returns>
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public static ContextMenu BuildWpfContextMenu(IList<ActionMenu<TSelectedItem>> menu, RoutedEventHandler handler)
        {
            ContextMenu cMenu = new ContextMenu();
            AddMenus(cMenu.Items, menu, handler);
            return cMenu;
        }

        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public static ContextMenu BuildWpfContextMenu(IList<ActionMenu<TSelectedItem>> menu, IList<TSelectedItem> selection, Rect screenArea)
        {
            RoutedEventHandler clickedHandler =
                (object menuSender, RoutedEventArgs args) =>
                {
                    // Click events bubble up from nested MenuItems, so the item comes from Source
                    // rather than from the sender. Handled stops any parent item from running the
                    // action as well.
                    MenuItem clicked = args.Source as MenuItem;
                    if (clicked != null)
                    {
                        ActionMenu<TSelectedItem> tag = clicked.Tag as ActionMenu<TSelectedItem>;
                        if (tag != null && tag.Handler != null)
                        {
                            tag.Handler(menuSender, new DoActionEventArgs<TSelectedItem>(tag, selection, screenArea));
                            args.Handled = true;
                        }
                    }
                };

            return BuildWpfContextMenu(menu, clickedHandler);
        }

        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public static ContextMenu DoContextMenu(GetActionsEventHandler<TSelectedItem> getHandler, object sender, IList<ActionMenu<TSelectedItem>> hostActions, IList<TSelectedItem> selection, Rect screenArea, RoutedEventArgs e)
        {
            ContextMenu cMenu = null;

            // if we are host to an action (an event to respond to) then we need to 
            // populate this with any local response items prior to sending it on.
            GetActionsEventArgs<TSelectedItem> args = new GetActionsEventArgs<TSelectedItem>(selection);

            // The host's own actions are added before the handler runs, so the handler can see
            // them and add to them or change them.
            if (hostActions != null && hostActions.Count > 0)
            {
                foreach (ActionMenu<TSelectedItem> menu in hostActions)
                    args.Actions.Add(menu);
            }

            // Dispatch the action request if we are host to the event
            if (getHandler != null)
            {
                // if there is a routed event argument, mark it as handled
                if (e != null)
                    e.Handled = true;

                getHandler(sender, args);
            }

            if (args.AnyActions)
            {
                // create the menu
                cMenu = BuildWpfContextMenu(args.Actions, selection, screenArea);

                // place it in the absolute location supplied
                cMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Absolute;
                // With Absolute placement, the offsets are screen coordinates, so the menu opens
                // at the top-left corner of screenArea.
                cMenu.HorizontalOffset = screenArea.Left;
                cMenu.VerticalOffset = screenArea.Top;
                cMenu.IsOpen = true;
                cMenu.StaysOpen = true;
            }

            // This returns null when there are no actions, and in that case nothing is shown.
            return cMenu;
        }

        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        public static void AddToContextMenu(ItemCollection menu, GetActionsEventHandler<TSelectedItem> getHandler,
            object sender, IList<TSelectedItem> selection, Rect screenArea)
        {
            // if we are host to an action (an event to respond to) then we need to 
            // populate this with any local response items prior to sending it on.
            if (getHandler != null)
            {
                GetActionsEventArgs<TSelectedItem> args = new GetActionsEventArgs<TSelectedItem>(selection);

                // Dispatch the action request if we are host to the event
                getHandler(sender, args);

                if (args.AnyActions)
                    AddMenus(menu, args.Actions,
                    (object menuSender, RoutedEventArgs rce) =>
                    {
                        MenuItem clicked = rce.Source as MenuItem;
                        if (clicked != null)
                        {
                            ActionMenu<TSelectedItem> tag = clicked.Tag as ActionMenu<TSelectedItem>;
                            if (tag != null && tag.Handler != null)
                            {
                                // The action handler receives the original sender rather than the
                                // menu item, unlike in BuildWpfContextMenu.
                                tag.Handler(sender, new DoActionEventArgs<TSelectedItem>(tag, selection, screenArea));
                                rce.Handled = true;
                            }
                        }
                    }
                    );
            }
        }

        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        private static void AddMenus(ItemCollection items, IList<ActionMenu<TSelectedItem>> menuList, RoutedEventHandler handler)
        {
            // A separator is deferred until the next real item. This means separators are never
            // leading, trailing or doubled; a run of them collapses into one.
            bool pendingSeparator = false;

            foreach (ActionMenu<TSelectedItem> menu in menuList)
            {
                // A null or empty text, or "-", marks a separator.
                if (string.IsNullOrEmpty(menu.Text) || menu.Text == "-")
                {
                    // separator item
                    if (items.Count > 0) // don't acknowledge it unless we are not the first item
                        pendingSeparator = true;
                }
                else
                {
                    if (pendingSeparator)
                    {
                        items.Add(new Separator());
                        pendingSeparator = false;
                    }

                    // this is text, so convert and insert into the entry.
                    MenuItem mi = new MenuItem();
                    if (menu.Image != null && menu.Image.HasImage)
                    {
                        System.Windows.Controls.Image img = new System.Windows.Controls.Image();
                        img.Source = menu.Image.BitmapSource;
                        mi.Icon = img;
                    }
                    mi.Header = menu.Text;
                    mi.Tag = menu;
                    mi.IsEnabled = menu.Enabled;
                    mi.IsChecked = menu.IsChecked;
                    // The same handler is attached at every level of nesting. It identifies the
                    // clicked action from the MenuItem's Tag.
                    mi.Click += handler;
                    items.Add(mi);

                    // now process any child menu item nodes
                    if (menu.HasSubitems)
                        AddMenus(mi.Items, menu.Subitems, handler);
                }
            }
        }
    }
}
