/*
 * Exposes the grid's data grid to UI Automation as a DataGrid element that itself answers the item
 * container, grid, table and selection patterns. GetChildrenCore builds the children as an
 * optional column-header peer followed by one item peer per item, and caches the item peers so
 * repeated calls reuse the same peer objects. The pattern methods reach rows through
 * FindOrCreateItemAutomationPeer, which takes a cached peer when one matches and otherwise makes a
 * new, uncached one. Cells are then reached through the item peer's own lookup by column.
 */
using BelneLia.Engineering.GridControls.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    public class GridControlDataGridAutomationPeer : FrameworkElementAutomationPeer, IItemContainerProvider, ITableProvider, IGridProvider, ISelectionProvider
    {
        /// <summary>
        /// Item peers from the last GetChildrenCore call, in item order; null until that method
        /// first runs.
        /// </summary>
        private List<GridControlDGItemAutomationPeer> _cachedChildren;

        public GridControlDataGridAutomationPeer(GridControlDataGrid owner)
            : base(owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException(nameof(owner));
            }
        }       

        /// <summary>
        /// Lists the only property ids, besides 0, that FindItemByProperty accepts;
        /// GetSupportedPropertyValue must handle the same set.
        /// </summary>
        protected virtual bool IsPropertySupportedByControlForFindItem(int propertyId)
        {
            return AutomationElementIdentifiers.NameProperty.Id == propertyId ||
                AutomationElementIdentifiers.AutomationIdProperty.Id == propertyId ||
                AutomationElementIdentifiers.ControlTypeProperty.Id == propertyId ||
                SelectionItemPatternIdentifiers.IsSelectedProperty.Id == propertyId;
        }
        protected object GetSupportedPropertyValue(GridControlDGItemAutomationPeer itemPeer, int propertyId)
        {
            object result = null;
            if (AutomationElementIdentifiers.NameProperty.Id == propertyId)
            {
                result = itemPeer.GetName();
            }
            else if (AutomationElementIdentifiers.AutomationIdProperty.Id == propertyId)
            {
                result = itemPeer.GetAutomationId();
            }
            else if (AutomationElementIdentifiers.ControlTypeProperty.Id == propertyId)
            {
                result = itemPeer.GetAutomationControlType();
            }
            else if (SelectionItemPatternIdentifiers.IsSelectedProperty.Id == propertyId)
            {
                // IsSelected stays null when the item peer offers no selection-item pattern, so
                // such a row matches only a search for null.
                if (itemPeer.GetPattern(PatternInterface.SelectionItem) is ISelectionItemProvider selectionProvider)
                {
                    result = selectionProvider.IsSelected;
                }
            }
            return result;
        }

        private GridControlDGItemAutomationPeer CreateItemAutomationPeer(object item)
        {
            return new GridControlDGItemAutomationPeer(this, item);
        }

        private GridControlDGItemAutomationPeer FindOrCreateItemAutomationPeer(object item)
        {
            GridControlDGItemAutomationPeer itemPeer = null;
            if (_cachedChildren != null)
            {
                // Looks up with Object.Equals, so an item that compares equal to a cached one gets
                // the cached peer; a peer made here is not added to the cache.
                itemPeer = _cachedChildren.FirstOrDefault(p => Object.Equals(item, p.Item));
            }
            if (itemPeer == null)
            {
                itemPeer = CreateItemAutomationPeer(item);
            }
            return itemPeer;
        }

        public GridControlDGItemAutomationPeer GetExistingPeerByItem(object item)
        {
            GridControlDGItemAutomationPeer itemPeer = null;
            // Refreshes the cache first so the lookup sees the current items; the result is null
            // for an item that is not in the grid.
            GetChildrenCore(); // Update peer cache
            if (_cachedChildren != null)
            {
                itemPeer = _cachedChildren.FirstOrDefault(p => Object.Equals(item, p.Item));
            }
            return itemPeer;
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.DataGrid;
        }

        /// <summary>
        /// Also rebuilds _cachedChildren, which is why GetExistingPeerByItem calls it before a
        /// lookup.
        /// </summary>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            var dataGrid = Owner as DataGrid;
            List<AutomationPeer> childItemPeers = new List<AutomationPeer>();

            // The column header row becomes the first child only while its presenter exists in the
            // visual tree and is visible.
            var columnHeadersPresenter = AutomationPeerHelpers.GetVisualChild<DataGridColumnHeadersPresenter>(dataGrid);
            if (columnHeadersPresenter != null && columnHeadersPresenter.IsVisible)
            {
                AutomationPeer headerItemPeer = UIElementAutomationPeer.CreatePeerForElement(columnHeadersPresenter);
                if (headerItemPeer != null)
                {
                    childItemPeers.Add(headerItemPeer);
                }
            }
            var oldChildren = _cachedChildren;
            // Rebuilds the cache from scratch in item order; peers of items no longer present are
            // dropped, and peers of items still present carry over.
            _cachedChildren = new List<GridControlDGItemAutomationPeer>();
            foreach (var item in dataGrid.Items)
            {
                GridControlDGItemAutomationPeer itemPeer = null;
                if (oldChildren != null)
                {
                    // Reuse here compares by reference, so a peer carries over only when the same
                    // object is still in Items.
                    itemPeer = oldChildren.FirstOrDefault(p => p.Item == item);
                }
                // We have to convert our children into DataGridItemAutomationPeer in order to support virtualization.
                // If item already has peer we'll use it, otherwise we'll create yet another DataGridItemAutomationPeer
                if (itemPeer == null)
                {
                    itemPeer = CreateItemAutomationPeer(item);
                }
                _cachedChildren.Add(itemPeer);
                childItemPeers.Add(itemPeer);
            }
            return childItemPeers;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            // Scroll falls through to the base implementation instead of being answered here.
            if (patternInterface == PatternInterface.Scroll)
            {
                //We don't need to support this, ScrollViewer will do it for us.
            }
            else if (patternInterface == PatternInterface.ItemContainer ||
                patternInterface == PatternInterface.Grid ||
                patternInterface == PatternInterface.Table ||
                patternInterface == PatternInterface.Selection)
            {
                return this;
            }
            return base.GetPattern(patternInterface);
        }

        #region IItemContainerProvider

        public IRawElementProviderSimple FindItemByProperty(IRawElementProviderSimple startAfter, int propertyId, object value)
        {
            // Asks the base peer to refresh its children before searching.
            this.ResetChildrenCache();
            // Property id 0 means any item; any other id outside the supported set is rejected
            // with an ArgumentException.
            if (propertyId != 0 && !IsPropertySupportedByControlForFindItem(propertyId))
            {
                throw new ArgumentException("PropertyNotSupported");
            }

            var items = (Owner as DataGrid).Items;
            if (items == null || items.Count <= 0)
            {
                return null;
            }
            GridControlDGItemAutomationPeer startPeer = null;
            if (startAfter != null)
            {
                // A start element that is not one of this grid's item peers ends the search with
                // null rather than an error.
                startPeer = this.PeerFromProvider(startAfter) as GridControlDGItemAutomationPeer;
                if (startPeer == null)
                {
                    return null;
                }
            }

            int startIndex = 0;
            if (startPeer != null)
            {
                if (startPeer.Item == null)
                {
                    throw new InvalidOperationException(Resources.InvalidStartItem);
                }
                // The search begins just after the start item. With 5 items and the start item at
                // index 2, startIndex is 3. A start item at index 4 gives 5, equal to Count, and
                // an item not found gives -1 + 1 = 0; both return null.
                startIndex = items.IndexOf(startPeer.Item) + 1;
                if (startIndex <= 0 || startIndex == items.Count)
                {
                    return null;
                }
            }

            if (propertyId == 0)
            {
                for (int i = startIndex; i < items.Count; i++)
                {
                    // With id 0 the search returns the first item whose first occurrence is at its
                    // own position, so a later duplicate of an earlier item is skipped.
                    if (items.IndexOf(items[i]) == i)
                    {
                        return ProviderFromPeer(FindOrCreateItemAutomationPeer(items[i]));
                    }
                }
            }

            // Items are checked in order and the first whose property equals value wins; two nulls
            // also count as equal.
            for (int i = startIndex; i < items.Count; i++)
            {
                object propertyValue = null;
                var dgItemPeer = FindOrCreateItemAutomationPeer(items[i]);
                if (dgItemPeer != null)
                {
                    try
                    {
                        propertyValue = GetSupportedPropertyValue(dgItemPeer, propertyId);
                    }
                    catch (ElementNotAvailableException)
                    {
                        continue;
                    }
                    catch (Exception)
                    {
                    }

                    if ((value == null && propertyValue == null) ||
                        (value != null && propertyValue != null && value.Equals(propertyValue)))
                    {
                        return ProviderFromPeer(dgItemPeer);
                    }
                }
            }

            return null;
        }
        #endregion

        #region #region ITableProvider, IGridProvider

        protected AutomationPeer GetColumnHeaderAutomationPeer(DataGridColumn column)
        {
            return null;
        }

        public IRawElementProviderSimple[] GetColumnHeaders()
        {
            var dataGrid = Owner as DataGrid;
            // Returns null when the Column flag is absent from HeadersVisibility, and also when no
            // header peer is produced.
            if ((dataGrid.HeadersVisibility & DataGridHeadersVisibility.Column) != DataGridHeadersVisibility.Column)
            {
                return null;
            }

            List<IRawElementProviderSimple> headerItemProviders = new List<IRawElementProviderSimple>();
            foreach (var item in dataGrid.Columns)
            {
                var itemPeer = GetColumnHeaderAutomationPeer(item);
                if (itemPeer != null)
                {
                    headerItemProviders.Add(ProviderFromPeer(itemPeer));
                }
            }

            if (headerItemProviders.Count <= 0)
            {
                return null;
            }
            return headerItemProviders.ToArray();
        }

        public IRawElementProviderSimple[] GetRowHeaders()
        {
            var dataGrid = Owner as DataGrid;
            if ((dataGrid.HeadersVisibility & DataGridHeadersVisibility.Row) != DataGridHeadersVisibility.Row)
            {
                return null;
            }
            List<IRawElementProviderSimple> headerItemProviders = new List<IRawElementProviderSimple>();
            foreach (var item in dataGrid.Items)
            {
                var itemPeer = FindOrCreateItemAutomationPeer(item);
                // Row headers come from each item's peer; an item whose peer has no row-header
                // peer adds nothing, and an empty result is returned as null.
                var rowHeaderPeer = itemPeer.RowHeaderAutomationPeer;
                if (rowHeaderPeer != null)
                {
                    headerItemProviders.Add(ProviderFromPeer(rowHeaderPeer));
                }
            }
            if (headerItemProviders.Count <= 0)
            {
                return null;
            }
            return headerItemProviders.ToArray();
        }

        public RowOrColumnMajor RowOrColumnMajor
        {
            get
            {
                return RowOrColumnMajor.RowMajor;
            }
        }

        public int ColumnCount
        {
            get
            {
                return (Owner as DataGrid).Columns.Count;
            }
        }

        /// <summary>
        /// GetItem indexes Items directly, so the row count is the item count and the column count
        /// is the column count.
        /// </summary>
        public int RowCount
        {
            get
            {
                return (Owner as DataGrid).Items.Count;
            }
        }

        public IRawElementProviderSimple GetItem(int row, int column)
        {
            // Out-of-range coordinates give null instead of an exception: for a grid of 10 rows
            // and 4 columns, row 10 or column -1 returns null.
            if (row < 0 ||
                row >= this.RowCount ||
                column < 0 ||
                column >= this.ColumnCount)
            {
                return null;
            }
            var dataGrid = Owner as DataGrid;
            var item = dataGrid.Items[row];
            var columnItem = dataGrid.Columns[column];
            // Scrolling the cell into view and forcing layout lets a virtualized row and cell be
            // generated before their peers are looked up.
            dataGrid.ScrollIntoView(item, columnItem);
            dataGrid.UpdateLayout();
            var itemPeer = FindOrCreateItemAutomationPeer(item);
            // The cell peer is found through the item peer by column; if either one is missing the
            // result is null.
            var itemCellPeer = itemPeer?.FindOrCreateItemAutomationPeer(columnItem);
            if (itemCellPeer == null)
            {
                return null;
            }
            return ProviderFromPeer(itemCellPeer);
        }

        #endregion

        #region ISelectionProvider
        public bool CanSelectMultiple
        {
            get
            {
                // Only Extended mode counts as multi-select; Single reports false.
                return (Owner as DataGrid).SelectionMode == DataGridSelectionMode.Extended;
            }
        }

        public bool IsSelectionRequired
        {
            get
            {
                return false;
            }
        }

        public IRawElementProviderSimple[] GetSelection()
        {
            var dataGrid = Owner as DataGrid;
            List<IRawElementProviderSimple> selectedProviders = new List<IRawElementProviderSimple>();
            var selectionUnit = dataGrid.SelectionUnit;
            // FullRow reports the item peer of each selected cell's row and Cell reports the cell
            // peers; CellOrRowHeader passes through both blocks, so it reports both.
            if (selectionUnit == DataGridSelectionUnit.FullRow ||
                selectionUnit == DataGridSelectionUnit.CellOrRowHeader)
            {
                if (dataGrid.SelectedCells != null)
                {
                    foreach (var selectedCell in dataGrid.SelectedCells)
                    {
                        var itemPeer = FindOrCreateItemAutomationPeer(selectedCell.Item);
                        if (itemPeer != null)
                        {
                            selectedProviders.Add(ProviderFromPeer(itemPeer));
                        }
                    }
                }
            }
            if (selectionUnit == DataGridSelectionUnit.Cell ||
                selectionUnit == DataGridSelectionUnit.CellOrRowHeader)
            {
                if (dataGrid.SelectedCells != null)
                {
                    foreach (var selectedCell in dataGrid.SelectedCells)
                    {
                        var itemPeer = FindOrCreateItemAutomationPeer(selectedCell.Item);
                        if (itemPeer != null)
                        {
                            var cellPeer = itemPeer.FindOrCreateItemAutomationPeer(selectedCell.Column);
                            if (cellPeer != null)
                            {
                                selectedProviders.Add(ProviderFromPeer(cellPeer));
                            }
                        }
                    }
                }
            }

            // The array is empty, not null, when nothing is selected.
            return selectedProviders.ToArray();
        }
        #endregion
    }
}
