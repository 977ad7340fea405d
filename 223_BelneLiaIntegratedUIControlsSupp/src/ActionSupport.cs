using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.IntegratedUI.Controls.Support
{
    /// <summary>
    /// Builds and opens a WPF context menu from the actions a GetActions handler supplies.
    /// </summary>
    public static class ActionSupport<TSelectedItem>
    {
        /// <summary>
        /// Asks the handler for actions on the selection and opens a menu of them. Returns null
        /// when no action was added.
        /// </summary>
        public static ContextMenu DoContextMenu(GetActionsEventHandler<TSelectedItem> getHandler, object sender,
            IList<TSelectedItem> selection, Rect screenArea, RoutedEventArgs e)
        {
            GetActionsEventArgs<TSelectedItem> args = new GetActionsEventArgs<TSelectedItem>(selection);
            if (getHandler != null)
            {
                if (e != null)
                    e.Handled = true;
                getHandler(sender, args);
            }
            if (!args.AnyActions)
                return null;

            ContextMenu contextMenu = new ContextMenu();
            AddMenus(contextMenu.Items, args.Actions, (menuSender, menuArgs) =>
            {
                // Click bubbles through the parent items; Source is the item actually clicked.
                MenuItem menuItem = menuArgs.Source as MenuItem;
                ActionMenu<TSelectedItem> action = menuItem == null ? null : menuItem.Tag as ActionMenu<TSelectedItem>;
                if (action != null && action.Handler != null)
                {
                    action.Handler(menuSender, new DoActionEventArgs<TSelectedItem>(action, selection, screenArea));
                    menuArgs.Handled = true;
                }
            });
            contextMenu.IsOpen = true;
            return contextMenu;
        }

        /// <summary>
        /// Adds the actions to the items, recursively. Separators are written only between real
        /// items, never first, last or twice in a row.
        /// </summary>
        private static void AddMenus(ItemCollection items, IList<ActionMenu<TSelectedItem>> actions, RoutedEventHandler handler)
        {
            bool addSeparator = false;
            foreach (ActionMenu<TSelectedItem> action in actions)
            {
                if (string.IsNullOrEmpty(action.Text) || action.Text == "-")
                {
                    addSeparator = items.Count > 0;
                    continue;
                }
                if (addSeparator)
                {
                    items.Add(new Separator());
                    addSeparator = false;
                }
                MenuItem item = new MenuItem { Header = action.Text, IsEnabled = action.Enabled, Tag = action };
                item.Click += handler;
                items.Add(item);
                if (action.HasSubitems)
                    AddMenus(item.Items, action.Subitems, handler);
            }
        }
    }
}
