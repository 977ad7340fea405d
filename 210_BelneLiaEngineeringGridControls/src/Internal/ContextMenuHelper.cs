using System.Windows;
using System.Windows.Controls;
using BelneLia.Engineering.GridControls.Properties;
using  BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.Engineering.GridControls.Internal
{
    /// <summary>
    /// Generate the default context menu according to right click position.
    /// </summary>
    internal static class ContextMenuHelper
    {
        #region Methods

        /// <summary>
        /// Default the default context menu for GridControl on any right mouse up event inside the GridControl
        /// </summary>
        /// <param name="gc">The target GridControl instance</param>
        /// <param name="e">The instance containing the event data</param>
        public static void DoDefaultContextMenu(GridControl gc, RoutedEventArgs e)
        {
            // Without a loaded grid there is nothing to place a menu on, so the right-click is
            // left unhandled.
            if (gc.DataGrid == null)
            {
                // return if GridControl not loaded with anything or data is still loading
                return;
            }

            DependencyObject source = e.OriginalSource as DependencyObject;
            // The arguments are built before the scroll bar check because the check reads the
            // hit-test information that the arguments work out from the event.
            DefaultContextMenuEventArgs eArgs = new DefaultContextMenuEventArgs(gc, new ContextMenu(), e, GridControl.DefaultContextMenuOpeningEvent, gc);
            if (eArgs.IsOpenFromScrollBar)
            {
                // Do not open context menu if clicked from ScrollBar.
                return;
            }

            // A click anywhere inside a column header uses the header itself as the placement
            // target, not the inner element that was hit.
            DataColumnHeaderControl srcColHeader = GridControlHelper.GetAncestor<DataColumnHeaderControl>(source, gc);
            if (srcColHeader != null)
            {
                // open menu from column header
                InternalOpenDefaultContextMenu(gc, eArgs, srcColHeader);
            }
            else
            {
                // open menu from the grid cell area
                InternalOpenDefaultContextMenu(gc, eArgs, source as UIElement);
            }
        }

        /// <summary>
        /// Opens default context menu.
        /// </summary>
        /// <param name="gc">The Target GridControl</param>
        /// <param name="args">Specified EventArgs instance</param>
        /// <param name="placementTarget">An associated UIElement instance</param>
        private static void InternalOpenDefaultContextMenu(GridControl gc, DefaultContextMenuEventArgs args, UIElement placementTarget)
        {
            // Prepare context menu by specified arguments
            PrepareDefaultContextMenu(gc, args);

            // Invoke event OnDefaultContextMenuOpening
            gc.OnDefaultContextMenuOpening(args);

            // Check whether the context menu should be opened
            if (args.DefaultContextMenu.HasItems)
            {
                if (placementTarget != null)
                {
                    args.DefaultContextMenu.PlacementTarget = placementTarget;
                }

                args.DefaultContextMenu.IsOpen = true;
                args.OriginalEventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Prepares the DefaultContextMenu property of the given DefaultContextMenuEventArgs instance.
        /// </summary>
        /// <param name="gc">The GridControl instance to be prepared</param>
        /// <param name="args">The instance containing the event data</param>
        private static void PrepareDefaultContextMenu(GridControl gc, DefaultContextMenuEventArgs args)
        {
            // A grid with no data source gets no items, so the menu stays closed.
            if (gc == null || args == null || gc.DataGrid == null || gc.DataSource == null)
            {
                return;
            }

            // set default context menu contents corresponding to click position
            if (args.IsOpenFromHeaderPrefixArea)
            {
                // add menu items for top-left corner area
                AddOnHeaderPrefixArea(gc, args);
            }
            else if (args.IsOpenFromColumnHeader)
            {
                // add menu items for column header area
                AddOnColumnHeader(gc, args);
            }
            else if (args.IsOpenFromRowHeader)
            {
                // add menu items for row header area
                AddOnRowHeader(gc, args);
            }
            else if (args.IsOpenFromGridCell)
            {
                // add menu items for normal cell on right mouse button up
                AddOnCell(gc, args);
            }
        }

        /// <summary>
        /// Adds menu items on row/cell selection area and top-left corner.
        /// </summary>
        /// <param name="gc">The GridControl instance that owns the target DefaultContextMenu</param>
        /// <param name="args">The instance containing the event data</param>
        private static void AddOnHeaderPrefixArea(GridControl gc, DefaultContextMenuEventArgs args)
        {
            if (gc.AllowSelectAll)
            {
                // add "Select All" menu on right mouse up on top-left corner
                MenuItem selectAllMenuItem = new MenuItem();
                selectAllMenuItem.IsCheckable = true;
                selectAllMenuItem.IsChecked = gc.InternalSelectionHelper.IsAllSelected;
                selectAllMenuItem.Command = GridControl.SelectAllCommand;
                selectAllMenuItem.CommandTarget = gc;
                args.DefaultContextMenu.Items.Add(selectAllMenuItem);
            }

            if (gc.AllowColumnChooser)
            {
                // A separator is added only when an earlier group produced items, so the menu
                // never starts with a separator.
                if (args.DefaultContextMenu.Items.Count > 0)
                {
                    args.DefaultContextMenu.Items.Add(new Separator());
                }

                MenuItem columnChooserMenuItem = new MenuItem();
                columnChooserMenuItem.Icon = new Image() { Source = ImageSourceHelper.FieldChooser16 };
                columnChooserMenuItem.Command = GridControl.DisplayColumnChooserCommand;
                columnChooserMenuItem.CommandTarget = gc;
                args.DefaultContextMenu.Items.Add(columnChooserMenuItem);
            }
        }

        /// <summary>
        /// Adds menu items on column header area.
        /// </summary>
        /// <param name="gc">The GridControl instance that owns the target DefaultContextMenu</param>
        /// <param name="args">An instance containing the event data</param>
        private static void AddOnColumnHeader(GridControl gc, DefaultContextMenuEventArgs args)
        {
            // The cast assumes every column header in this grid carries a GridControlColumn. Any
            // other column type throws here.
            DataColumn dc = ((GridControlColumn)args.SourceColumnHeader.Column).DataColumn;
            if (gc.AllowSelectColumn)
            {
                MenuItem selectColumnMenuItem = new MenuItem();
                selectColumnMenuItem.IsCheckable = true;
                selectColumnMenuItem.IsChecked = gc.InternalSelectionHelper.IsColumnSelected(dc);
                selectColumnMenuItem.Command = GridControl.SelectColumnCommand;
                selectColumnMenuItem.CommandTarget = gc;
                selectColumnMenuItem.CommandParameter = dc;
                args.DefaultContextMenu.Items.Add(selectColumnMenuItem);
            }

            // The sort group is shown only when header sorting is enabled and the column itself
            // allows sorting.
            if (gc.SortingMode != SortingMode.DoNotSortByHeader && dc.CanSorting)
            {
                if (args.DefaultContextMenu.Items.Count > 0)
                {
                    args.DefaultContextMenu.Items.Add(new Separator());
                }

                MenuItem sortAscendMenuItem = new MenuItem();
                sortAscendMenuItem.Icon = new Image() { Source = ImageSourceHelper.SortAscend16 };
                sortAscendMenuItem.Command = GridControl.SortAscendingCommand;
                sortAscendMenuItem.CommandTarget = gc;
                sortAscendMenuItem.CommandParameter = dc;
                args.DefaultContextMenu.Items.Add(sortAscendMenuItem);

                MenuItem sortDescendMenuItem = new MenuItem();
                sortDescendMenuItem.Icon = new Image() { Source = ImageSourceHelper.SortDescend16 };
                sortDescendMenuItem.Command = GridControl.SortDescendingCommand;
                sortDescendMenuItem.CommandTarget = gc;
                sortDescendMenuItem.CommandParameter = dc;
                args.DefaultContextMenu.Items.Add(sortDescendMenuItem);

                MenuItem clearSortingMenuItem = new MenuItem();
                clearSortingMenuItem.Icon = new Image() { Source = ImageSourceHelper.SortClear16 };
                clearSortingMenuItem.Command = GridControl.RemoveSortingCommand;
                clearSortingMenuItem.CommandTarget = gc;
                clearSortingMenuItem.CommandParameter = dc;
                args.DefaultContextMenu.Items.Add(clearSortingMenuItem);

                // Clearing all sorts is offered only in multi-column mode, because in
                // single-column mode it would do the same as removing the sort on this column.
                if (gc.SortingMode == SortingMode.AllowMultipleColumnsSorting)
                {
                    MenuItem clearAllSortingsMenuItem = new MenuItem();
                    clearAllSortingsMenuItem.Command = GridControl.ClearSortingsCommand;
                    clearAllSortingsMenuItem.CommandTarget = gc;
                    clearAllSortingsMenuItem.CommandParameter = dc;
                    args.DefaultContextMenu.Items.Add(clearAllSortingsMenuItem);
                }
            }

            if (gc.AllowColumnFreeze)
            {
                if (args.DefaultContextMenu.Items.Count > 0)
                {
                    args.DefaultContextMenu.Items.Add(new Separator());
                }

                MenuItem freezeColumnMenuItem = new MenuItem();
                freezeColumnMenuItem.Icon = new Image() { Source = ImageSourceHelper.RecordsFreezeColumns16 };
                freezeColumnMenuItem.Command = GridControl.FreezeColumnCommand;
                freezeColumnMenuItem.CommandTarget = gc;
                freezeColumnMenuItem.CommandParameter = dc;
                args.DefaultContextMenu.Items.Add(freezeColumnMenuItem);

                MenuItem unfreezeColumnMenuItem = new MenuItem();
                unfreezeColumnMenuItem.Command = GridControl.UnfreezeColumnCommand;
                unfreezeColumnMenuItem.CommandTarget = gc;
                unfreezeColumnMenuItem.CommandParameter = dc;
                args.DefaultContextMenu.Items.Add(unfreezeColumnMenuItem);
            }

            if (gc.AllowColumnChooser)
            {
                if (args.DefaultContextMenu.Items.Count > 0)
                {
                    args.DefaultContextMenu.Items.Add(new Separator());
                }

                MenuItem columnChooserMenuItem = new MenuItem();
                columnChooserMenuItem.Icon = new Image() { Source = ImageSourceHelper.FieldChooser16 };
                columnChooserMenuItem.Command = GridControl.DisplayColumnChooserCommand;
                columnChooserMenuItem.CommandTarget = gc;
                args.DefaultContextMenu.Items.Add(columnChooserMenuItem);
            }

            if (gc.AllowRecordFiltering) // add column filter menu items
            {
                // Unlike the other groups, this separator is added even when no items come before
                // it.
                args.DefaultContextMenu.Items.Add(new Separator());

                MenuItem showRecordFilterMenuItem = new MenuItem();
                // The caption follows the current visibility of the filter row, so the single item
                // works as a toggle.
                showRecordFilterMenuItem.Header =
                    gc.FilterHeaderVisibility == Visibility.Visible ? Resources.GridControl_ContextMenu_HideRecordFilterLine
                    : Resources.GridControl_ContextMenu_ShowRecordFilterLine;
                showRecordFilterMenuItem.Command = GridControl.FilterHeaderCommand;
                showRecordFilterMenuItem.CommandTarget = gc;

                MenuItem clearAllFiltersMenuItem = new MenuItem();
                clearAllFiltersMenuItem.Header = Resources.GridControl_ContextMenu_ClearFilterings;
                clearAllFiltersMenuItem.Command = GridControl.ClearAllFiltersCommand;
                clearAllFiltersMenuItem.CommandTarget = gc;

                args.DefaultContextMenu.Items.Add(showRecordFilterMenuItem);
                args.DefaultContextMenu.Items.Add(clearAllFiltersMenuItem);
            }
        }

        /// <summary>
        /// Adds menu items on left blank area.
        /// </summary>
        /// <param name="gc">The GridControl instance that owns the target DefaultContextMenu</param>
        /// <param name="args">An instance containing the event data</param>
        private static void AddOnRowHeader(GridControl gc, DefaultContextMenuEventArgs args)
        {
        }

        /// <summary>
        /// Adds menu items on normal cell on right mouse up
        /// </summary>
        /// <param name="gc">The GridControl instance that owns the target DefaultContextMenu</param>
        /// <param name="args">An instance containing the event data</param>
        private static void AddOnCell(GridControl gc, DefaultContextMenuEventArgs args)
        {
        }
        #endregion
    }
}
