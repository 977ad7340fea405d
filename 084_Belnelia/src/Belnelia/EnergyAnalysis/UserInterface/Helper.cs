/*
 * Adds shared selection and clipboard behavior to every XamDataGrid through WPF class handlers
 * that RegisterCommonEvents installs. A context-menu request on a record presenter opens a menu
 * chosen by where the click landed. The header's border named "fill" gets a menu that copies the
 * whole grid, a record selector gets one that copies the row, and a cell gets cut, copy and paste.
 * A left click on that border toggles between selecting every visible field and clearing the
 * selection. Clipboard-copying events are passed on to the enclosing MMTabPage.
 */
using System;

using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Image = System.Windows.Controls.Image;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    internal static class Helper
    {
        /// <summary>
        /// Selects whole columns. It clears any cell or record selection first, then adds each
        /// visible field of the default layout. A grid with no field layouts is left untouched.
        /// </summary>
        internal static void SelectAll(XamDataGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentNullException(@"grid");
            }

            if (grid.FieldLayouts.Count > 0)
            {
                Helper.ClearSelection(grid);

                foreach (var field in grid.DefaultFieldLayout.Fields)
                {
                    if (field.VisibilityResolved == System.Windows.Visibility.Visible)
                    {
                        grid.SelectedItems.Fields.Add(field);
                    }
                }
            }
        }

        /// <summary>
        /// A grid with no field layouts, or with no visible fields, counts as all selected. In that
        /// case the left-click toggle clears the selection instead of selecting.
        /// </summary>
        internal static bool IsAllSelected(XamDataGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentNullException(@"grid");
            }

            if (grid.FieldLayouts.Count > 0)
            {
                foreach (var field in grid.DefaultFieldLayout.Fields)
                {
                    if (field.VisibilityResolved == System.Windows.Visibility.Visible && !grid.SelectedItems.Fields.Contains(field))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        internal static void ClearSelection(XamDataGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentNullException(@"grid");
            }

            grid.SelectedItems.Fields.Clear();
            grid.SelectedItems.Cells.Clear();
            grid.SelectedItems.Records.Clear();
        }

        public static void DoClipboardOperations(DataRecordPresenter drp, ContextMenuEventArgs args)
        {
            if (drp == null)
            {
                throw new ArgumentNullException(@"drp");
            }
            if (args == null)
            {
                throw new ArgumentNullException(@"args");
            }

            // On a header record, only a click on the border named "fill" gets a custom menu.
            // Elsewhere the event is not marked handled, so the default behavior stays.
            DependencyObject originalSource = args.OriginalSource as DependencyObject;
            if (drp.IsHeaderRecord)
            {
                Border b = originalSource as Border;
                if (b == null || b.Name != @"fill")
                {
                    return;
                }
            }

            if (drp.IsHeaderRecord)
            {
                CreateContextmenusForHeaderPrefixArea(drp, args);
                return;
            }

            // The record selector is checked before the cell, so a click on a row's selector
            // copies the row. A click that is neither on a selector nor inside a cell gets no
            // custom menu.
            if (Utilities.GetAncestorFromType(originalSource, typeof(RecordSelector), true) is RecordSelector)
            {
                CreateContextmenusForRow(drp, args);
                return;
            }

            CellValuePresenter cvp = Utilities.GetAncestorFromType(originalSource, typeof(CellValuePresenter), true) as CellValuePresenter;
            if (cvp != null)
            {
                CreateContextmenusForCell(cvp, args);
            }
        }

        static void CreateContextmenusForHeaderPrefixArea(DataRecordPresenter drp, ContextMenuEventArgs args)
        {
            // The menu is opened directly instead of being assigned to the element. Marking the
            // event handled stops the default menu from opening as well.
            ContextMenu cm = new ContextMenu();

            MenuItem copyItem = new MenuItem { Header = UIResources.Copy_MenuItem, IsEnabled = true, Icon = new Image { Source = Images.ImageResources.Copy } };
            copyItem.Click += (obj, e) =>
            {
                XamDataGrid grid = Utilities.GetAncestorFromType(drp, typeof(XamDataGrid), false) as XamDataGrid;
                if (grid != null)
                {
                    // Every visible field is selected first, so the copy command copies the whole
                    // grid, not just the current selection.
                    SelectAll(grid);
                    ApplicationCommands.Copy.Execute(null, grid);
                }
            };

            cm.Items.Add(copyItem);
            cm.IsOpen = true;
            args.Handled = true;
        }

        static void CreateContextmenusForRow(DataRecordPresenter drp, ContextMenuEventArgs args)
        {
            ContextMenu cm = new ContextMenu();

            MenuItem copyItem = new MenuItem { Header = UIResources.Copy_MenuItem, IsEnabled = true, Icon = new Image { Source = Images.ImageResources.Copy } };
            copyItem.Click += (obj, e) =>
            {
                // The copy command targets the record presenter rather than the grid.
                ApplicationCommands.Copy.Execute(null, drp);
            };

            cm.Items.Add(copyItem);

            cm.IsOpen = true;
            args.Handled = true;
        }

        static void CreateContextmenusForCell(CellValuePresenter cvp, ContextMenuEventArgs args)
        {
            ContextMenu cm = new ContextMenu();

            // Cut and Paste are enabled only when the cell's field allows editing. Cut enters edit
            // mode and empties the editor's TextBox without writing anything to the clipboard.
            MenuItem cutItem = new MenuItem { Header = UIResources.Cut_MenuItem, IsEnabled = cvp.Field != null && cvp.Field.AllowEditResolved, Icon = new Image { Source = Images.ImageResources.Cut } };
            cutItem.Click += (obj, e) =>
            {
                cvp.StartEditMode();

                var txt = Utilities.GetDescendantFromType(cvp, typeof(TextBox), true) as TextBox;
                if (txt != null)
                {
                    txt.Text = null;
                    txt.Focus();
                }
            };
            cm.Items.Add(cutItem);

            MenuItem copyItem = new MenuItem { Header = UIResources.Copy_MenuItem, IsEnabled = true, Icon = new Image { Source = Images.ImageResources.Copy } };
            copyItem.Click += (obj, e) =>
            {
                // The clipboard is cleared first. If the cell has no grid ancestor, nothing is
                // copied and the clipboard stays empty.
                Clipboard.Clear();

                XamDataGrid grid = Utilities.GetAncestorFromType(cvp, typeof(XamDataGrid), false) as XamDataGrid;

                if (grid != null)
                {
                    // With any field or record selected, or more than one cell, the grid's copy
                    // command copies the selection. Otherwise only this cell's value is copied as
                    // text, and a null value is copied as an empty string.
                    if (grid.SelectedItems.Fields.Count > 0 || grid.SelectedItems.Cells.Count > 1 || grid.SelectedItems.Records.Count > 0)
                    {
                        ApplicationCommands.Copy.Execute(null, grid);
                    }
                    else
                    {
                        Clipboard.SetText(cvp.Value == null ? string.Empty : cvp.Value.ToString());
                    }
                }

            };
            cm.Items.Add(copyItem);

            MenuItem pasteItem = new MenuItem { Header = UIResources.Paste_MenuItem, IsEnabled = cvp.Field != null && cvp.Field.AllowEditResolved, Icon = new Image { Source = Images.ImageResources.Paste } };
            pasteItem.Click += (obj, e) =>
            {
                cvp.StartEditMode();

                var txt = Utilities.GetDescendantFromType(cvp, typeof(TextBox), true) as TextBox;
                if (txt != null)
                {
                    // The editor's text is replaced with the clipboard text, and the caret moves
                    // to the end when there is any text.
                    txt.Text = Clipboard.GetText();
                    txt.Focus();
                    if (!string.IsNullOrEmpty(txt.Text))
                    {
                        txt.SelectionStart = txt.Text.Length;
                    }
                }
            };
            cm.Items.Add(pasteItem);

            cm.IsOpen = true;
            args.Handled = true;
        }

        /// <summary>
        /// Class handlers apply to every DataRecordPresenter and XamDataGrid in the process,
        /// including those created after this call.
        /// </summary>
        public static void RegisterCommonEvents()
        {
            EventManager.RegisterClassHandler(typeof(DataRecordPresenter), FrameworkElement.ContextMenuOpeningEvent, new ContextMenuEventHandler(DataRecordPresenter_ContextMenuOpening));
            EventManager.RegisterClassHandler(typeof(XamDataGrid), DataPresenterBase.ClipboardCopyingEvent, new EventHandler<ClipboardCopyingEventArgs>(XamDataGrid_ClipboardCopying));
            EventManager.RegisterClassHandler(typeof(XamDataGrid), FrameworkElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(XamDataGrid_PreviewMouseLeftButtonDown));
        }

        static void XamDataGrid_ClipboardCopying(object sender, ClipboardCopyingEventArgs e)
        {
            // The event goes to the nearest MMTabPage ancestor. A grid outside any tab page keeps
            // the default copy behavior.
            var tabPage = Utilities.GetAncestorFromType(sender as DependencyObject, typeof(BelneLia.LanroVex.MMControls.MMTabPage), true) as BelneLia.LanroVex.MMControls.MMTabPage;
            if (tabPage != null)
            {
                tabPage.OnXamDataGridClipboardCopying(sender, e);
            }
        }

        static void XamDataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Border b = e.OriginalSource as Border;
            // Only a click on the border named "fill" toggles between selecting every visible
            // field and clearing the selection. Other clicks are left to the grid.
            if (b != null && b.Name == @"fill")
            {
                XamDataGrid grid = sender as XamDataGrid;
                if (grid != null)
                {
                    if (IsAllSelected(grid))
                    {
                        ClearSelection(grid);
                    }
                    else
                    {
                        SelectAll(grid);
                    }
                }
            }
        }

        static void DataRecordPresenter_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            DataRecordPresenter drp = sender as DataRecordPresenter;
            if (drp != null)
            {
                DoClipboardOperations(drp, e);
            }
        }

    }
}
