using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using RecordCollection = Infragistics.Windows.DataPresenter.RecordCollection;
using Utilities = Infragistics.Windows.Utilities;
using BelneLia.LanroVex.MMControls.Properties;
using System.Windows.Data;
using System.IO;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Holds no fields; all state lives on the controls passed in.
    /// </summary>
    public static class MMScrollAreaContextMenu
    {
        /// <summary>
        /// Adds the Select All item to the grid's existing menu, with the scroll area as parameter.
        /// sa.DataGrid.ContextMenu must already be set, because its Items are used without a null
        /// check.
        /// </summary>
        internal static void AddScrollAreaBaseMenuItems(MMScrollAreaBase sa)
        {
            MenuItem mi;
            mi = new MenuItem { Command = MMScrollAreaCommand.SelectAllCommand, CommandParameter = sa };
            // With no CommandTarget set, routing starts at the item itself, so this binding on the
            // item is where OnSelectAllCommand is found.
            mi.CommandBindings.Add(new CommandBinding(MMScrollAreaCommand.SelectAllCommand, MMScrollAreaCommand.OnSelectAllCommand));
            sa.DataGrid.ContextMenu.Items.Add(mi);
        }

        /// <summary>
        /// Extends the grid menu with a leading separator, Record Filter, Reorder, the optional
        /// field chooser and the optional Expand All / Collapse All pair. Like the base method, it
        /// relies on sa.DataGrid.ContextMenu already existing.
        /// </summary>
        internal static void AddScrollAreaMenuItems(MMScrollArea sa)
        {
            sa.DataGrid.ContextMenu.Items.Add(new Separator());


            MenuItem mi = new MenuItem { Command = MMScrollAreaCommand.RecordFilterCommand, CommandParameter = sa };
            mi.CommandBindings.Add(new CommandBinding(MMScrollAreaCommand.RecordFilterCommand, MMScrollAreaCommand.OnRecordFilterCommand));
            // IsChecked follows the area's RecordFilteringMode through the converter. OneWay keeps
            // a click from writing back to the property, so any mode change has to come from
            // OnRecordFilterCommand.
            BindingOperations.SetBinding(mi, MenuItem.IsCheckedProperty, new Binding("RecordFilteringMode")
            {
                Source = sa,
                Converter = RecordFilteringModeToBoolConverter.Converter,
                Mode = BindingMode.OneWay
            });
            sa.DataGrid.ContextMenu.Items.Add(mi);

            // Reorder gets the DataGrid as its parameter here, whereas the row and list menus pass
            // the scroll area or list edit, so its handlers see different parameter types
            // depending on the menu.
            mi = new MenuItem { Command = MMScrollAreaCommand.ReorderCommand, CommandParameter = sa.DataGrid };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.ReorderCommand, MMScrollAreaCommand.OnReorderCommand, MMScrollAreaCommand.CanReorderCommand));
            sa.DataGrid.ContextMenu.Items.Add(mi);

            // Adds nothing, not even its separator, when AllowChooseFields is false.
            AddFieldChooserMenuItem(sa, sa.DataGrid.ContextMenu);

            // Adds nothing unless the area contains a hierarchy.
            AddExpandCollapse(sa.DataGrid.ContextMenu, sa);
        }

        /// <summary>
        /// Appends a separator and the field chooser item only when AllowChooseFields is true, so a
        /// menu without the chooser gains no stray separator. The grid, label and header prefix
        /// menus all use it. Only horizontal orientation overrides the header, with strChooseRows.
        /// </summary>
        private static void AddFieldChooserMenuItem(MMScrollArea sa, ContextMenu cm)
        {
            if (sa.AllowChooseFields)
            {
                MenuItem mi = new MenuItem
                {
                    Icon = GetContextItemIcon("FieldChooser16.ico"),
                    Command = MMScrollAreaCommand.ChooseFieldsCommand,
                    CommandParameter = sa,
                };
                mi.CommandBindings.Add(new CommandBinding(
                    MMScrollAreaCommand.ChooseFieldsCommand, MMScrollAreaCommand.OnChooseFieldsCommand, MMScrollAreaCommand.CanChooseFieldsCommand));

                if (sa.DataOrientation == Orientation.Horizontal) // data displayed in columns
                {
                    mi.Header = (string)Resources.strChooseRows;
                }

                cm.Items.Add(new Separator());
                cm.Items.Add(mi);
            }
        }

        /// <summary>
        /// Runs when a field label's menu is about to open. Labels shown in the field chooser and
        /// labels of any field layout other than the default one are ignored, and the event is left
        /// unhandled for them. Right-clicking an unselected label first makes that field the only
        /// selection.
        /// </summary>
        internal static void OnLabelPresenterContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            LabelPresenter lp = sender as LabelPresenter;
            // Field.Owner is compared with DefaultFieldLayout, so labels that belong to other
            // layouts, for example nested levels of a hierarchical grid, get no generated menu.
            if (lp == null || lp.IsInFieldChooser || lp.Field.Owner != lp.DataPresenter.DefaultFieldLayout)
            { return; }

            // Find the ScrollArea containing this ContextMenu
            MMScrollAreaBase sa = Utilities.GetAncestorFromType(lp.DataPresenter, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;
            // Without an enclosing scroll area, or with a disabled one, the event stays unhandled.
            if (sa == null || sa.IsEnabled == false)
            { return; }

            sa.LastKeyPressed = null;
            // A selected field keeps the current selection, so a right-click inside a multi-field
            // selection does not collapse it. For an unselected field, edit mode on the active
            // cell ends before the selection is cleared. Example: right-clicking the Price label
            // while another field is selected clears the selection, activates the Price cell of
            // record 0, scrolls to it and selects Price.
            if (lp.Field.IsSelected == false)
            {
                if (lp.Field.Owner.DataPresenter.ActiveCell != null)
                {
                    lp.Field.Owner.DataPresenter.ActiveCell.EndEditMode();
                }

                // Records and cells are cleared as well as fields, so the field selected below
                // becomes the only selection of any kind.
                lp.Field.Owner.DataPresenter.SelectedItems.Fields.Clear();
                lp.Field.Owner.DataPresenter.SelectedItems.Records.Clear();
                lp.Field.Owner.DataPresenter.SelectedItems.Cells.Clear();
                // On an empty grid no cell can be activated, and only the field selection is set.
                // Records[0] is cast with 'as', so a first record that is not a DataRecord
                // activates no cell.
                if (lp.Field.Owner.DataPresenter.Records.Count > 0)
                {
                    DataRecord dr = lp.Field.Owner.DataPresenter.Records[0] as DataRecord;
                    Cell c = dr != null ? dr.Cells[lp.Field] : null;
                    if (c != null)
                    {
                        c.IsActive = true;
                        lp.Field.Owner.DataPresenter.BringCellIntoView(c);
                    }
                }
                lp.Field.IsSelected = true;
            }

            // Only generate a ContextMenu if a user hasn't specified one.
            if (lp.ContextMenu == null && sa != null)
            {
                // Built only when the label has no menu yet. On later openings the existing menu
                // is reused unchanged, so items added here are not refreshed, and a menu set by a
                // user is opened as it is.
                lp.ContextMenu = new ContextMenu();
                // The casts are tried in order and the first match wins. A scroll area that
                // matches none of the three leaves the new menu empty, and the check below then
                // keeps it closed.
                MMScrollArea mmsa = sa as MMScrollArea;
                MMScrollAreaManualLayout mmsaml = sa as MMScrollAreaManualLayout;
                MMScrollAreaHorizontal mmsah = sa as MMScrollAreaHorizontal;
                if (mmsa != null)
                {
                    AddLabelPresenterMenuItems(lp, mmsa);
                }
                else if (mmsaml != null)
                {
                    AddManualLayoutLabelPresenterMenuItems(lp);
                }
                else if (mmsah != null)
                {
                    AddHorizontalLabelPresenterMenuItems(lp, mmsah);
                }
            }

            // Handling the event stops the framework's own opening of lp.ContextMenu. The menu is
            // opened explicitly below, and only when it has items, so an empty menu never appears.
            e.Handled = true;
            if (lp.ContextMenu != null && lp.ContextMenu.Items.Count > 0)
            {
                lp.ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Manual layout labels get a single Copy item, handled by MMScrollAreaManualLayoutCommand
        /// with the label as parameter.
        /// </summary>
        private static void AddManualLayoutLabelPresenterMenuItems(LabelPresenter lp)
        {
            MenuItem mi;

            // Copy / Paste
            mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = lp
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaManualLayoutCommand.OnCopyField));
            lp.ContextMenu.Items.Add(mi);
        }

        /// <summary>
        /// Horizontal areas reuse the manual layout copy handler for the label, then get the column
        /// delete, insert and reorder items with no separator between them.
        /// </summary>
        private static void AddHorizontalLabelPresenterMenuItems(LabelPresenter lp, MMScrollAreaHorizontal sah)
        {
            // Copy / Paste
            MenuItem mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = lp
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaManualLayoutCommand.OnCopyField));
            lp.ContextMenu.Items.Add(mi);

            AddDeleteInsertReorderForHorizontal(sah, lp.ContextMenu);
        }

        /// <summary>
        /// Builds the full label menu for MMScrollArea in this order: Copy; Paste and column
        /// insert/delete unless bound to a plain data source; ascending, descending and remove sort
        /// when AllowSorting is set; Fix To Near when AllowChooseFields is set; and last the field
        /// chooser, which checks AllowChooseFields again.
        /// </summary>
        private static void AddLabelPresenterMenuItems(LabelPresenter lp, MMScrollArea sa)
        {
            MenuItem mi;

            // Copy / Paste
            mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = lp
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyField));
            lp.ContextMenu.Items.Add(mi);

            // A plain data source gets no Paste and no column insert/delete, leaving Copy and the
            // sort, fix and chooser items.
            if (sa.IsBoundToPlainDataSource == false)
            {
                lp.ContextMenu.Items.Add(CreatePasteMenuItem(MMScrollAreaCommand.PasteFieldCommand, sa));
                // In horizontal orientation AddInsertDeleteColumn adds nothing, so this branch
                // contributes only Paste.
                AddInsertDeleteColumn(lp.ContextMenu, sa);
            }

            // The sort items get the Field as parameter, not the label, while their check marks
            // read the label's SortStatus.
            if (sa.AllowSorting)
            {
                // New in 38.0 - Asc / Des / Remove Sort
                mi = new MenuItem
                {
                    Icon = GetContextItemIcon("SortAscend16.ico"),
                    Command = MMScrollAreaCommand.SortAscendingCommand,
                    CommandParameter = lp.Field
                };
                mi.CommandBindings.Add(new CommandBinding(
                    MMScrollAreaCommand.SortAscendingCommand, MMScrollAreaCommand.OnSortAscendingCommand));
                // The converter turns SortStatus into a check mark using the parameter Ascending;
                // the descending item below passes Descending instead.
                BindingOperations.SetBinding(mi, MenuItem.IsCheckedProperty, new Binding("SortStatus")
                {
                    Source = lp,
                    Converter = SortStatusToBoolConverter.Converter,
                    ConverterParameter = "Ascending",
                    Mode = BindingMode.OneWay
                });
                lp.ContextMenu.Items.Add(mi);

                mi = new MenuItem
                {
                    Icon = GetContextItemIcon("SortDescend16.ico"),
                    Command = MMScrollAreaCommand.SortDescendingCommand,
                    CommandParameter = lp.Field
                };
                mi.CommandBindings.Add(new CommandBinding(
                    MMScrollAreaCommand.SortDescendingCommand, MMScrollAreaCommand.OnSortDescendingCommand));
                BindingOperations.SetBinding(mi, MenuItem.IsCheckedProperty, new Binding("SortStatus")
                {
                    Source = lp,
                    Converter = SortStatusToBoolConverter.Converter,
                    ConverterParameter = "Descending",
                    Mode = BindingMode.OneWay
                });
                lp.ContextMenu.Items.Add(mi);

                // Remove Sorting has a CanExecute handler, so CanRemoveSortingCommand decides
                // whether it is enabled. The two sort items have no CanExecute handler, so their
                // bindings report them as always executable.
                mi = new MenuItem { Command = MMScrollAreaCommand.RemoveSortingCommand, CommandParameter = lp.Field };
                mi.CommandBindings.Add(new CommandBinding(
                    MMScrollAreaCommand.RemoveSortingCommand, MMScrollAreaCommand.OnRemoveSortingCommand, MMScrollAreaCommand.CanRemoveSortingCommand));
                lp.ContextMenu.Items.Add(mi);
            }
            if (sa.AllowChooseFields)
            {
                // This separator comes only with Fix To Near. The field chooser adds its own
                // separator, so when AllowChooseFields is true both appear.
                lp.ContextMenu.Items.Add(new Separator());

                mi = new MenuItem { Command = MMScrollAreaCommand.FixToNearCommand, CommandParameter = lp.Field };
                mi.CommandBindings.Add(new CommandBinding(
                    MMScrollAreaCommand.FixToNearCommand, MMScrollAreaCommand.OnFixToNearCommand, MMScrollAreaCommand.CanFixToNearCommand));
                // IsChecked mirrors the field's IsFixed directly. OneWay keeps a click from
                // setting IsFixed, which leaves the change to OnFixToNearCommand.
                BindingOperations.SetBinding(mi, MenuItem.IsCheckedProperty, new Binding("IsFixed") { Source = lp.Field, Mode = BindingMode.OneWay });
                lp.ContextMenu.Items.Add(mi);
            }
            AddFieldChooserMenuItem(sa, lp.ContextMenu);
        }

        /// <summary>
        /// Fills a Move Field To submenu with the visible fields of the first field layout, ordered
        /// by Column, and binds MoveFieldToCommand on the parent item. FindResource throws when the
        /// key MoveFieldToStyle is not found; the 'as' cast yields null only when the resource
        /// found is not a Style.
        /// </summary>
        private static void InitMoveFieldTo(LabelPresenter lp, MMScrollArea sa, MenuItem miMoveFieldTo)
        {
            miMoveFieldTo.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.MoveFieldToCommand, MMScrollAreaCommand.OnMoveFieldToCommand));

            miMoveFieldTo.ItemContainerStyle = sa.FindResource("MoveFieldToStyle") as Style;

            // The query is lazy and not observable. It is enumerated when the submenu generates
            // its items, and later changes to visibility or column order do not update the list.
            var fields = lp.DataPresenter.FieldLayouts[0].Fields.Where(
                    field => field.Visibility == Visibility.Visible).OrderBy(field => field.Column);

            miMoveFieldTo.ItemsSource = fields;
        }

        /// <summary>
        /// Runs when a record selector's menu is about to open. A fresh menu is built on every
        /// opening, so changes to orientation, data source or custom items show up the next time
        /// the menu opens.
        /// </summary>
        internal static void OnRecordSelectorContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            RecordSelector rs = sender as RecordSelector;
            // A selector without a FieldLayout is ignored, and the event is left unhandled.
            if (rs != null && rs.FieldLayout != null)
            {
                // Find the ScrollArea containing this ContextMenu
                MMScrollAreaBase sa = Utilities.GetAncestorFromType(
                    rs.FieldLayout.DataPresenter as XamDataGrid, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;
                if (sa == null || sa.IsEnabled == false)
                { return; }

                // Right-clicking an unselected record replaces the whole selection with that
                // record. A selected record keeps the current selection, which may span several
                // records.
                if (rs.Record.IsSelected == false)
                {
                    sa.ClearSelection();
                    rs.Record.IsSelected = true;
                }

                rs.ContextMenu = new ContextMenu();

                // With a plain data source only Copy is offered, with CanCopyRecord deciding
                // whether it is enabled. Otherwise the items depend on the area type.
                if (sa.IsBoundToPlainDataSource)
                {
                    MenuItem mi = new MenuItem
                    {
                        Icon = GetContextItemIcon("Copy16.ico"),
                        Command = MMScrollAreaCommand.CopyCommand,
                        CommandParameter = rs
                    };
                    mi.CommandBindings.Add(new CommandBinding(
                        MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyRecord, MMScrollAreaCommand.CanCopyRecord));
                    rs.ContextMenu.Items.Add(mi);
                }
                else
                {
                    // MMScrollArea is tried first, then any area that implements IManualLayout. An
                    // area that matches neither gets only the custom items added below.
                    MMScrollArea mmsa = sa as MMScrollArea;
                    IManualLayout imlsa = sa as IManualLayout;
                    if (mmsa != null)
                    {
                        AddRecordSelectorContextMenu(rs, mmsa);
                    }
                    else if (imlsa != null)
                    {
                        AddManualLayoutRecordSelectorContextMenu(rs);                            
                    }
                }

                // Custom items are appended after every branch, including the plain data source
                // case.
                AddCustomMenuItem(rs.ContextMenu, sa);

                e.Handled = true;
                // Opened without checking the item count, whereas the label and cell handlers open
                // their menus only when they hold items.
                rs.ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Manual layout record menus get only Copy, executed by the manual layout handler but
        /// enabled through the shared CanCopyRecord.
        /// </summary>
        private static void AddManualLayoutRecordSelectorContextMenu(RecordSelector rs)
        {
            MenuItem mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = rs
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaManualLayoutCommand.OnCopyRecord, MMScrollAreaCommand.CanCopyRecord));
            rs.ContextMenu.Items.Add(mi);
        }

        /// <summary>
        /// Record menu for MMScrollArea: Copy, then Fix Record in vertical orientation, then
        /// delete, insert and reorder, and Expand All / Collapse All for hierarchies.
        /// </summary>
        private static void AddRecordSelectorContextMenu(RecordSelector rs, MMScrollArea sa)
        {
            MenuItem mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = rs
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyRecord, MMScrollAreaCommand.CanCopyRecord));
            rs.ContextMenu.Items.Add(mi);

            // Fix Record is offered only when data is laid out vertically. It passes the Record
            // itself, not the selector.
            if (sa.DataOrientation == Orientation.Vertical)
            {
                rs.ContextMenu.Items.Add(new Separator());

                mi = new MenuItem 
                { 
                    Command = MMScrollAreaCommand.FixRecordCommand, 
                    CommandParameter = rs.Record 
                };
                mi.CommandBindings.Add(new CommandBinding(MMScrollAreaCommand.FixRecordCommand, MMScrollAreaCommand.OnFixRecordCommand));
                rs.ContextMenu.Items.Add(mi);
            }

            // This helper adds its own separator because Copy is already in the menu.
            AddInsertDeleteReorderRow(rs.ContextMenu, sa, rs.Record);

            AddExpandCollapse(rs.ContextMenu, sa);
        }

        /// <summary>
        /// Runs when the header prefix area's menu is about to open. The menu is built once and
        /// reused, and only the Select All check mark is refreshed on each opening. Select All
        /// comes first; a plain data source adds Copy All, and other areas add items by their
        /// runtime type.
        /// </summary>
        internal static void OnHeaderPrefixAreaContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            HeaderPrefixArea hpa = sender as HeaderPrefixArea;
            if (hpa != null)
            {
                // Find the ScrollArea containing this ContextMenu
                MMScrollAreaBase sa = Utilities.GetAncestorFromType(
                    hpa.FieldLayout.DataPresenter as XamDataGrid, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;
                if (sa == null || sa.IsEnabled == false)
                { return; }

                // Built only the first time. Later openings go straight to the Select All refresh,
                // so a change of data source or orientation after the first opening does not
                // change the items.
                if (hpa.ContextMenu == null)
                {
                    hpa.ContextMenu = new ContextMenu();

                    AddBaseHeaderPrefixAreaContextMenu(hpa, sa);

                    if (sa.IsBoundToPlainDataSource)
                    {
                        MenuItem mi = new MenuItem
                        {
                            Icon = GetContextItemIcon("Copy16.ico"),
                            Command = MMScrollAreaCommand.CopyCommand,
                            CommandParameter = sa
                        };
                        mi.CommandBindings.Add(new CommandBinding(MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyAll));
                        hpa.ContextMenu.Items.Add(mi);
                    }
                    else
                    {
                        Type saType = sa.GetType();
                        // MMScrollArea is matched by exact type, so a class derived from it fails
                        // this test. Such a class gets Copy All only if the next test matches;
                        // otherwise the menu keeps only Select All.
                        if (saType == typeof(MMScrollArea))
                        {
                            AddHeaderPrefixAreaContextMenu(hpa, sa as MMScrollArea);
                        }
                        else if (saType == typeof(MMScrollAreaManualLayout) || saType == typeof(MMScrollAreaHorizontal) || 
                            saType.IsSubclassOf(typeof(MMScrollAreaManualLayout)) || saType.IsSubclassOf(typeof(MMScrollAreaHorizontal)))
                        {
                            // Manual layout and horizontal areas, including their subclasses,
                            // share the manual layout Copy All item.
                            AddManualLayoutHeaderPrefixAreaContextMenu(hpa, sa);
                        }
                    }
                }

                // The Select All item is found by its command because the menu outlives this call.
                // Its IsChecked is reset from IsAllSelected on every opening, because the
                // checkable item toggles its own IsChecked when clicked and the selection can
                // change in other ways in between.
                MenuItem miSelectAll = null;
                foreach (object o in hpa.ContextMenu.Items)
                {
                    MenuItem mi = o as MenuItem;
                    if (mi != null && mi.Command == MMScrollAreaCommand.SelectAllCommand)
                    {
                        miSelectAll = mi;
                        break;
                    }
                }
                if (miSelectAll != null)
                {
                    miSelectAll.IsChecked = sa.IsAllSelected;
                }
                e.Handled = true;
                hpa.ContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Select All is checkable but has no IsChecked binding;
        /// OnHeaderPrefixAreaContextMenuOpening sets its check mark each time the menu opens.
        /// </summary>
        private static void AddBaseHeaderPrefixAreaContextMenu(HeaderPrefixArea hpa, MMScrollAreaBase sa)
        {
            MenuItem mi;
            // Select All
            mi = new MenuItem
            {
                IsCheckable = true,
                Command = MMScrollAreaCommand.SelectAllCommand,
                CommandParameter = sa
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.SelectAllCommand, MMScrollAreaCommand.OnSelectAllCommand));
            hpa.ContextMenu.Items.Add(mi);
        }

        /// <summary>
        /// Adds Copy All and a delete item with the scroll area as parameter, then the field
        /// chooser. In horizontal orientation the delete item takes the column header and icon,
        /// while its command stays DeleteRecordCommand and CanDeleteRecordCommand decides whether
        /// it is enabled.
        /// </summary>
        private static void AddHeaderPrefixAreaContextMenu(HeaderPrefixArea hpa, MMScrollArea sa)
        {
            MenuItem mi;

            // Copy All
            mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = sa
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyAll));
            hpa.ContextMenu.Items.Add(mi);

            // Delete Columns
            mi = new MenuItem
            {
                Icon = GetContextItemIcon("DeleteRow16.ico"),
                Command = MMScrollAreaCommand.DeleteRecordCommand,
                CommandParameter = sa
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.DeleteRecordCommand, MMScrollAreaCommand.OnDeleteRecordCommand,
                MMScrollAreaCommand.CanDeleteRecordCommand));
            if (sa.DataOrientation == Orientation.Horizontal) // data is displayed in columns
            {
                mi.Header = (string)Resources.strDeleteColumn;
                mi.Icon = GetContextItemIcon("DeleteColumn.ico");
            }
            hpa.ContextMenu.Items.Add(mi);

            AddFieldChooserMenuItem(sa, hpa.ContextMenu);
        }

        /// <summary>
        /// Copy All for manual layout and horizontal areas. The manual layout handler is bound
        /// without a CanExecute handler, so the item stays enabled.
        /// </summary>
        private static void AddManualLayoutHeaderPrefixAreaContextMenu(HeaderPrefixArea hpa, MMScrollAreaBase sa)
        {
            MenuItem mi;

            // Copy All
            mi = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = sa
            };
            mi.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaManualLayoutCommand.OnCopyAll));
            hpa.ContextMenu.Items.Add(mi);
        }

        /// <summary>
        /// Runs when a cell's menu is about to open. e may be null, so the method can also be
        /// called directly without an event. The menu is rebuilt on every call, its items are
        /// chosen by the area's exact runtime type, it opens only when it has items, and the
        /// clicked cell is selected afterwards when nothing covering it is selected.
        /// </summary>
        internal static void OnCellContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            CellValuePresenter cvp = sender as CellValuePresenter;
            if (cvp != null)
            {
                XamDataGrid dg = cvp.DataPresenter as XamDataGrid;
                // Find the ScrollArea containing this ContextMenu
                MMScrollAreaBase sa = Utilities.GetAncestorFromType(dg, typeof(MMScrollAreaBase), true) as MMScrollAreaBase;
                if (sa == null || sa.IsEnabled == false)
                { return; }

                // The check keeps focus on an element that already holds it inside the grid, such
                // as a cell editor, instead of moving it to the grid itself.
                if (!dg.IsKeyboardFocusWithin)
                {
                    dg.Focus();
                }
                cvp.ContextMenu = new ContextMenu();

                // A plain data source gets only Copy, with the scroll area as parameter and
                // CanCopyCell deciding whether it is enabled.
                if (sa.IsBoundToPlainDataSource)
                {
                    MenuItem mi = new MenuItem
                    {
                        Icon = GetContextItemIcon("Copy16.ico"),
                        Command = MMScrollAreaCommand.CopyCommand,
                        CommandParameter = sa
                    };
                    mi.CommandBindings.Add(new CommandBinding(
                        MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyCell, MMScrollAreaCommand.CanCopyCell));
                    cvp.ContextMenu.Items.Add(mi);
                }
                else
                {
                    // The type tests compare exact types, so a subclass of any of these four,
                    // MMScrollArea included, matches none of them and gets only the custom items.
                    Type saType = sa.GetType();
                    if (saType == typeof(MMScrollArea))
                    {
                        // The cell, row and column groups are chained, and each helper adds its
                        // own separator because the menu is no longer empty. The column group adds
                        // nothing in horizontal orientation, and the expand group adds nothing
                        // without a hierarchy.
                        AddNormalCellContextMenu(cvp, sa);
                        AddInsertDeleteReorderRow(cvp.ContextMenu, sa, cvp.Record);
                        AddInsertDeleteColumn(cvp.ContextMenu, sa);
                        AddExpandCollapse(cvp.ContextMenu, sa as MMScrollArea);
                    }
                    else if (saType == typeof(MMHorizontalListEdit))
                    {
                        // A horizontal list edit gets the normal cell items plus its own delete,
                        // insert and reorder items.
                        AddNormalCellContextMenu(cvp, sa);
                        AddHorizontalListEditCellContextMenu(cvp, sa as MMHorizontalListEdit);
                    }
                    else if (saType == typeof(MMScrollAreaHorizontal))
                    {
                        // Horizontal areas get the manual layout cell items plus the column
                        // delete, insert and reorder items, with no separator between them.
                        AddManualLayoutCellContextMenu(cvp, sa);
                        AddDeleteInsertReorderForHorizontal(sa as MMScrollAreaHorizontal, cvp.ContextMenu);
                    }
                    else if (saType == typeof(MMScrollAreaManualLayout))
                    {
                        AddManualLayoutCellContextMenu(cvp, sa);
                    }
                }

                AddCustomMenuItem(cvp.ContextMenu, sa);

                // A menu opened through IsOpen has no PlacementTarget of its own. Setting it to
                // the scroll area gives the popup an anchor, and it gives the CommandTarget
                // binding of the Paste item from CreatePasteMenuItem, which reads PlacementTarget,
                // an element where routing can start.
                if (cvp.ContextMenu != null && cvp.ContextMenu.PlacementTarget == null)
                {
                    cvp.ContextMenu.PlacementTarget = sa;
                }

                if (e != null)
                { e.Handled = true; }

                // An empty menu, such as one for an unmatched subclass with no custom items, stays
                // closed although the event is handled.
                if (cvp.ContextMenu != null && cvp.ContextMenu.Items.Count > 0)
                {
                    cvp.ContextMenu.IsOpen = true;
                }

                // The selection is adjusted only after the menu opens. If the cell, its record or
                // its field is already selected, the existing selection is kept. Otherwise only
                // the cell selections are cleared and this cell is selected, while any selected
                // records and fields stay as they are. Example: right-clicking a cell in a
                // selected row keeps the row selection.
                if (cvp.IsSelected == false &&
                    cvp.IsRecordSelected == false &&
                    cvp.IsFieldSelected == false)
                {
                    dg.SelectedItems.Cells.Clear();
                    cvp.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Adds, in order, an optional New item, Copy, an optional Paste and Clear. New appears
        /// only when the editor is an AesXamComboEdit whose ItemsSource is an
        /// ObservableCollection&lt;string&gt; that contains CxvVariableData.NewItem; an items
        /// source of any other type skips it.
        /// </summary>
        private static void AddNormalCellContextMenu(CellValuePresenter cvp, MMScrollAreaBase sa)
        {
            // new 38.0 - Add the "New" command if this is a Combo Editor and the NewItem fakeItem is in the list
            if (cvp.Editor != null)
            {
                var comboBoxEdit = cvp.Editor as AesXamComboEdit;
                if (comboBoxEdit != null)
                {
                    var itemsSource = comboBoxEdit.ItemsSource as ObservableCollection<string>;
                    if (itemsSource != null && itemsSource.Contains(CxvVariableData.NewItem))
                    {
                        // New uses ApplicationCommands.New with the cell presenter as parameter.
                        // The explicit Header replaces the command's own text, and a separator
                        // follows the item.
                        var mi = new MenuItem
                        {
                            Header = (string)Resources.ContextMenuHeaderNew,
                            Icon = GetContextItemIcon("New16.ico"),
                            Command = ApplicationCommands.New,
                            CommandParameter = cvp,
                        };
                        mi.CommandBindings.Add(new CommandBinding(
                            ApplicationCommands.New, MMScrollAreaCommand.OnNewInCombo, MMScrollAreaCommand.CanNewInCombo));
                        cvp.ContextMenu.Items.Add(mi);
                        cvp.ContextMenu.Items.Add(new Separator());
                    }
                }
            }

            // Copy / Paste - Always enabled for Copy, enabled for Paste if allowed
            MenuItem miCopy = new MenuItem
            {
                Icon = GetContextItemIcon("Copy16.ico"),
                Command = MMScrollAreaCommand.CopyCommand,
                CommandParameter = sa
            };
            miCopy.CommandBindings.Add(new CommandBinding(
                MMScrollAreaCommand.CopyCommand, MMScrollAreaCommand.OnCopyCell, MMScrollAreaCommand.CanCopyCell));
            cvp.ContextMenu.Items.Add(miCopy);

            // Paste is left out only when GetLinkedMMField returns a field whose AllowPaste is
            // false; a null result keeps Paste.
            var linkedMMField = sa.GetLinkedMMField(cvp.Field);
            if (linkedMMField ==null || linkedMMField.AllowPaste != false)
            {
                cvp.ContextMenu.Items.Add(CreatePasteMenuItem(MMScrollAreaCommand.PasteCommand, sa));
            }
            // CommandBindings is filled with a collection initializer, which calls Add on the
            // item's existing collection.
            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("Clear16.ico"),
                    Command = MMScrollAreaCommand.ClearCommand,
                    CommandParameter = sa,
                    CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.ClearCommand, MMScrollAreaCommand.OnClearCell, MMScrollAreaCommand.CanClearCell)
                    }
                });
        }

        /// <summary>
        /// Adds a separator, then delete, insert and reorder items for a horizontal list edit. The
        /// delete and insert items carry the field commands but execute the record handlers. Insert
        /// passes the cell's Record, while delete and reorder pass the list edit.
        /// </summary>
        private static void AddHorizontalListEditCellContextMenu(CellValuePresenter cvp, MMHorizontalListEdit edit)
        {
            cvp.ContextMenu.Items.Add(new Separator());

            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("DeleteColumn.ico"),
                    Command = MMScrollAreaCommand.DeleteFieldCommand,
                    CommandParameter = edit,
                    CommandBindings = 
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.DeleteFieldCommand, MMScrollAreaCommand.OnDeleteRecordCommand,
                            MMScrollAreaCommand.CanDeleteRecordCommand)
                    }
                });
            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("InsertColumn.ico"),
                    Command = MMScrollAreaCommand.InsertFieldCommand,
                    CommandParameter = (Record)cvp.Record,
                    CommandBindings = 
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.InsertFieldCommand, MMScrollAreaCommand.OnInsertRecordCommand,
                            MMScrollAreaCommand.CanInsertRecordCommand)
                    }
                });
            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Command = MMScrollAreaCommand.ReorderCommand,
                    CommandParameter = edit,
                    CommandBindings = 
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.ReorderCommand, MMScrollAreaCommand.OnReorderCommand,
                            MMScrollAreaCommand.CanReorderCommand)
                    }
                });
        }

        /// <summary>
        /// Manual layout cell menu: optional New, then Copy, Paste and Clear, all handled by
        /// MMScrollAreaManualLayoutCommand. The combo editor comes from GetComboEditorFromCVP
        /// rather than cvp.Editor, and the New test is the same as in AddNormalCellContextMenu.
        /// </summary>
        private static void AddManualLayoutCellContextMenu(CellValuePresenter cvp, MMScrollAreaBase sa)
        {
            var cbe = MMScrollAreaBase.GetComboEditorFromCVP(cvp);

            // new 38.0 - Add the "New" command if this is a Combo Editor and the NewItem fakeItem is in the list
            if (cbe != null)
            {
                var itemsSource = cbe.ItemsSource as ObservableCollection<string>;
                if (itemsSource != null && itemsSource.Contains(CxvVariableData.NewItem))
                {
                    var mi = new MenuItem
                    {
                        Header = (string)Resources.ContextMenuHeaderNew,
                        Icon = GetContextItemIcon("New16.ico"),
                        Command = ApplicationCommands.New,
                        CommandParameter = cvp,
                    };
                    mi.CommandBindings.Add(new CommandBinding(
                        ApplicationCommands.New, MMScrollAreaCommand.OnNewInCombo, MMScrollAreaCommand.CanNewInCombo));
                    cvp.ContextMenu.Items.Add(mi);
                    cvp.ContextMenu.Items.Add(new Separator());
                }
            }

            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("Copy16.ico"),
                    Command = MMScrollAreaCommand.CopyCommand,
                    CommandParameter = sa,
                    CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.CopyCommand, MMScrollAreaManualLayoutCommand.OnCopyCell)
                    }
                });
            // This Paste item has its own binding and CanPasteCommand, and no CommandTarget
            // binding, unlike the item from CreatePasteMenuItem.
            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("Paste16.ico"),
                    Command = MMScrollAreaCommand.PasteCommand,
                    CommandParameter = sa,
                    CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.PasteCommand, MMScrollAreaManualLayoutCommand.OnPasteCommand,
                            MMScrollAreaManualLayoutCommand.CanPasteCommand)
                    }
                });
            // A new RoutedUICommand is created on each call, copying ClearCommand's text and name
            // and taking ApplicationCommands.Delete's input gestures. Because it is a distinct
            // instance, only the binding on this item handles it, and bindings elsewhere for
            // ClearCommand do not.
            RoutedUICommand InputCommand = new RoutedUICommand(MMScrollAreaCommand.ClearCommand.Text, MMScrollAreaCommand.ClearCommand.Name,
               typeof(MMScrollAreaManualLayout), ApplicationCommands.Delete.InputGestures);
            // An explicitly set empty InputGestureText keeps the item from showing the Delete
            // gesture text it would otherwise take from the command.
            cvp.ContextMenu.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("Clear16.ico"),
                    InputGestureText = string.Empty,
                    Command = InputCommand,
                    CommandParameter = sa,
                    CommandBindings =
                    {
                       new CommandBinding(
                            InputCommand, MMScrollAreaManualLayoutCommand.OnClearCell,
                            MMScrollAreaManualLayoutCommand.CanClearCommand)
                    }
                });
        }

        /// <summary>
        /// Creates a Paste item with no CommandBinding of its own. Its CommandTarget is bound to
        /// the enclosing ContextMenu's PlacementTarget, so routing starts at that element and the
        /// command is handled by bindings found there or above it. A null parameter leaves
        /// CommandParameter unset.
        /// </summary>
        private static MenuItem CreatePasteMenuItem(ICommand command, object commandParameter)
        {
            MenuItem mi = new MenuItem { Icon = GetContextItemIcon("Paste16.ico"), Command = command };
            if (commandParameter != null)
            {
                mi.CommandParameter = commandParameter;
            }
            mi.SetBinding(MenuItem.CommandTargetProperty, new Binding
            {
                Path = new PropertyPath("PlacementTarget"),
                RelativeSource =
                    new RelativeSource { Mode = RelativeSourceMode.FindAncestor, AncestorType = typeof(ContextMenu) }
            });
            return mi;
        }

        /// <summary>
        /// Adds a separator when the menu already has items, then column delete and insert with sa
        /// as parameter. Nothing is added for a null menu or in horizontal orientation; a null sa
        /// still adds both items, with a null parameter.
        /// </summary>
        private static void AddInsertDeleteColumn(ContextMenu cm, MMScrollAreaBase sa)
        {
            if (cm == null) { return; }
            if (sa != null && sa.DataOrientation == Orientation.Horizontal) { return;  }
            if (cm.Items.Count > 0)
            { cm.Items.Add(new Separator()); }

            cm.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("DeleteColumn.ico"),
                    Command = MMScrollAreaCommand.DeleteFieldCommand,
                    CommandParameter = sa,
                    CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.DeleteFieldCommand, MMScrollAreaCommand.OnDeleteFieldCommand,
                            MMScrollAreaCommand.CanDeleteFieldCommand)
                    }
                });
            cm.Items.Add(
                new MenuItem
                {
                    Icon = GetContextItemIcon("InsertColumn.ico"),
                    Command = MMScrollAreaCommand.InsertFieldCommand,
                    CommandParameter = sa,
                    CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.InsertFieldCommand, MMScrollAreaCommand.OnInsertFieldCommand,
                            MMScrollAreaCommand.CanInsertFieldCommand)
                    }
                });
        }


        /// <summary>
        /// Adds a separator when needed, then delete, insert and reorder, all with the scroll area
        /// as parameter. For an MMScrollArea in horizontal orientation, delete and insert get field
        /// headers and column icons, while their commands stay the record commands.
        /// </summary>
        private static void AddInsertDeleteReorderRow(ContextMenu cm, MMScrollAreaBase sab, Record record)
        {
            if (cm == null) { return; }
            if (cm.Items.Count > 0)
            { cm.Items.Add(new Separator()); }

            MenuItem miDelete = new MenuItem
            {
                Icon = GetContextItemIcon("DeleteRow16.ico"),
                Command = MMScrollAreaCommand.DeleteRecordCommand,
                CommandParameter = sab,
                CommandBindings =
                {
                    new CommandBinding(
                        MMScrollAreaCommand.DeleteRecordCommand, MMScrollAreaCommand.OnDeleteRecordCommand,
                        MMScrollAreaCommand.CanDeleteRecordCommand)
                }
            };
            cm.Items.Add(miDelete);

            MenuItem miInsert = new MenuItem
            {
                Icon = GetContextItemIcon("InsertRow16.ico"),                
                Command = MMScrollAreaCommand.InsertRecordCommand,
                CommandParameter = sab,
                CommandBindings =
                {
                    new CommandBinding(
                        MMScrollAreaCommand.InsertRecordCommand, MMScrollAreaCommand.OnInsertRecordCommand,
                        MMScrollAreaCommand.CanInsertRecordCommand)
                }
            };
            cm.Items.Add(miInsert);

            MMScrollArea mmsa = sab as MMScrollArea;
            if (mmsa != null && mmsa.DataOrientation == Orientation.Horizontal) // data is displayed in columns
            {
                miInsert.Header = (string)Resources.strInsertField;
                miInsert.Icon = GetContextItemIcon("InsertColumn.ico");

                miDelete.Header = (string)Resources.strDeleteField;
                miDelete.Icon = GetContextItemIcon("DeleteColumn.ico");
            }

            cm.Items.Add(
              new MenuItem
              {
                  Command = MMScrollAreaCommand.ReorderCommand,
                  CommandParameter = sab,
                  CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.ReorderCommand, MMScrollAreaCommand.OnReorderCommand,
                            MMScrollAreaCommand.CanReorderCommand)
                    }
              });
        }

        /// <summary>
        /// Appends the area's configured items: a separator when the collection has any entries,
        /// then one item per entry whose Visibility is Visible. The separator depends on Count, not
        /// on how many entries are visible. These items get no CommandBinding here, and their
        /// Header comes from Display.
        /// </summary>
        private static void AddCustomMenuItem(ContextMenu cm, MMScrollAreaBase sa)
        {
            // A null collection adds nothing; sa itself is dereferenced without a check.
            if (sa.ContextMenuItems == null) { return; }

            if (sa.ContextMenuItems.Count > 0)
            { cm.Items.Add(new Separator()); }

            foreach (MMScrollAreaContextMenuItem cmi in sa.ContextMenuItems)
            {
                if (cmi.Visibility == Visibility.Visible)
                {
                    cm.Items.Add(new MenuItem { Command = cmi.Command, Header = cmi.Display });
                }
            }
        }

        // At this time, Expand All / Collapse All is only available for ScrollArea with hierarchies
        private static void AddExpandCollapse(ContextMenu cm, MMScrollArea sa)
        {
            // A null menu or an area without a hierarchy adds nothing; sa is dereferenced without
            // a null check.
            if (cm == null || !sa.ContainsHierachy) { return; }
            if (cm.Items.Count > 0)
            { cm.Items.Add(new Separator()); }

            // Both items take the scroll area as parameter, and their CanExecute handlers decide
            // whether they are enabled.
            cm.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("ExpandAllActionBlocks16.ico"),
                Command = MMScrollAreaCommand.ExpandAllCommand,
                CommandParameter = sa,
                CommandBindings =
                {
                    new CommandBinding(
                        MMScrollAreaCommand.ExpandAllCommand, MMScrollAreaCommand.OnExpandAllCommand,
                        MMScrollAreaCommand.CanExpandAllCommand)
                }
            });

            cm.Items.Add(new MenuItem
            {
                Icon = GetContextItemIcon("CollapseAllActionBlocks16.ico"),
                Command = MMScrollAreaCommand.CollapseAllCommand,
                CommandParameter = sa,
                CommandBindings =
                {
                    new CommandBinding(
                        MMScrollAreaCommand.CollapseAllCommand, MMScrollAreaCommand.OnCollapseAllCommand,
                        MMScrollAreaCommand.CanCollapseAllCommand)
                }
            });
        }

        /// <summary>
        /// Adds delete, insert and reorder items for the columns of a horizontal area, handled by
        /// MMScrollAreaHorizontalCommand. Unlike the other helpers, it neither checks cm for null
        /// nor adds a separator.
        /// </summary>
        private static void AddDeleteInsertReorderForHorizontal(MMScrollAreaHorizontal sah, ContextMenu cm)
        {
            cm.Items.Add(
              new MenuItem
              {
                  Icon = GetContextItemIcon("DeleteColumn.ico"),
                  Command = MMScrollAreaCommand.DeleteFieldCommand,
                  CommandParameter = sah,
                  CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.DeleteFieldCommand,
                            MMScrollAreaHorizontalCommand.OnDeleteFieldCommand,
                            MMScrollAreaHorizontalCommand.CanDeleteFieldCommand)
                    }
              });
            cm.Items.Add(
              new MenuItem
              {
                  Icon = GetContextItemIcon("InsertColumn.ico"),
                  Command = MMScrollAreaCommand.InsertFieldCommand,
                  CommandParameter = sah,
                  CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.InsertFieldCommand,
                            MMScrollAreaHorizontalCommand.OnInsertFieldCommand,
                            MMScrollAreaHorizontalCommand.CanInsertFieldCommand)
                    }
              });

            cm.Items.Add(
              new MenuItem
              {
                  Command = MMScrollAreaCommand.ReorderCommand,
                  CommandParameter = sah,
                  CommandBindings =
                    {
                        new CommandBinding(
                            MMScrollAreaCommand.ReorderCommand, 
                            MMScrollAreaHorizontalCommand.OnReorderFieldCommand,
                            MMScrollAreaHorizontalCommand.CanReorderFieldCommand)
                    }
              });
        }

        private static Image GetContextItemIcon(string strImage)
        {
            Image img = new Image();
            string path = "pack://application:,,,/" + typeof(MMScrollAreaContextMenu).Assembly.FullName + ";component/" + "Images" + "/";
            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(path + strImage));
            return img;
        }
    }
}
