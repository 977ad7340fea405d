namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    using BelneLia.Engineering.GridControls.Properties;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Provides AutomationPeer for <see cref="System.Windows.Controls.DataGridCell" />.
    /// </summary>
    public class GridControlDGItemCellAutomationPeer : AutomationPeer,
        ITableItemProvider, IGridItemProvider, IInvokeProvider,
        IScrollItemProvider, ISelectionItemProvider, IValueProvider, IVirtualizedItemProvider
    {
        /// <summary>
        /// Binded row item
        /// </summary>
        private readonly object _item;

        /// <summary>
        /// Column of the automation peer
        /// </summary>
        private readonly DataGridColumn _column;

        /// <summary>
        /// The owner datagrid
        /// </summary>
        private readonly DataGrid _dataGrid;

        /// <summary>
        /// Initializes a new instance of the <see cref="BelneLia.Engineering.GridControls.AutomationPeers.GridControlDGItemCellAutomationPeer"/> class.
        /// </summary>
        public GridControlDGItemCellAutomationPeer(DataGrid dataGrid, DataGridColumn column, object item)
        {
            // The peer stores the grid, column and item rather than a DataGridCell. Every member
            // looks the cell up again on demand, so the peer survives container reuse and works
            // while the cell is not generated.
            _item = item;
            _column = column;
            _dataGrid = dataGrid;
        }

        /// <summary>
        /// Gets the binded datagrid column
        /// </summary>
        public DataGridColumn GridColumn
        {
            get { return _column; }
        }

        #region Private properties

        /// <summary>
        /// Gets current DataGridCell
        /// </summary>
        private DataGridCell OwningCell
        {
            get
            {
                // This uses the position in Columns, not DisplayIndex, because it is passed to the
                // cells presenter's ContainerFromIndex below. A column removed from the grid gives
                // -1, and the peer then reports no cell.
                var columnIndex = OwningDataGrid.Columns.IndexOf(GridColumn);
                if (columnIndex < 0)
                {
                    return null;
                }

                // Null while the row is virtualized or not yet generated. Each null step below
                // means the cell is not realized, and callers fall back to their defaults.
                var row = OwningDataGrid.ItemContainerGenerator.ContainerFromItem(_item) as DataGridRow;
                if (row == null)
                {
                    return null;
                }

                // The presenter exists only once the row's template has been applied.
                var presenter = GridControlDGRowAutomationPeer.GetCellsPresenter(row);
                if (presenter == null)
                {
                    return null;
                }

                // This can still be null when column virtualization has not generated this
                // particular cell.
                return presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex) as DataGridCell;
            }
        }

        /// <summary>
        /// Gets current DataGridCell automation peer
        /// </summary>
        private AutomationPeer OwningCellPeer
        {
            get
            {
                AutomationPeer peer = null;
                DataGridCell cell = OwningCell;
                if (cell != null)
                {
                    // EventsSource routes events raised by the real cell's peer through this peer.
                    // UI Automation clients then see one element for the cell, however often its
                    // container is regenerated.
                    peer = UIElementAutomationPeer.CreatePeerForElement(cell);
                    peer.EventsSource = this;
                }

                return peer;
            }
        }

        /// <summary>
        /// Gets <see cref="BelneLia.Engineering.GridControls.AutomationPeers.GridControlDGItemCellAutomationPeer.OwningCell"/> IValueProvider interface
        /// </summary>
        private IValueProvider OwningCellValueProvider
        {
            get
            {
                AutomationPeer peer = OwningCellPeer;

                if (peer == null)
                {
                    return null;
                }

                // Null when the cell peer does not expose Value. Callers treat that as read-only,
                // with no value.
                return peer.GetPattern(PatternInterface.Value) as IValueProvider;
            }
        }

        /// <summary>
        /// Gets Owner DataGrid object
        /// </summary>
        private DataGrid OwningDataGrid
        {
            get
            {
                return _dataGrid;
            }
        }

        /// <summary>
        /// Gets current DataGridRowAutomationPeer instance
        /// </summary>
        private AutomationPeer OwningItemPeer
        {
            get
            {
                if (OwningDataGrid != null)
                {
                    var gridPeer = UIElementAutomationPeer.CreatePeerForElement(OwningDataGrid) as GridControlDataGridAutomationPeer;
                    if (gridPeer != null)
                    {
                        // An existing row peer is only looked up here, never created. The result
                        // decides whether GetPattern offers VirtualizedItem.
                        return gridPeer.GetExistingPeerByItem(_item);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets boolean value indicating whether datagrid is cell selectable
        /// </summary>
        private bool IsCellSelectionUnit
        {
            get
            {
                if (OwningDataGrid == null)
                {
                    return false;
                }

                // CellOrRowHeader still allows single cells to be selected. In any other selection
                // unit, the selection members below throw and GetPattern hides SelectionItem.
                return (OwningDataGrid.SelectionUnit == DataGridSelectionUnit.Cell) ||
                       (OwningDataGrid.SelectionUnit == DataGridSelectionUnit.CellOrRowHeader);
            }
        }


        /// <summary>
        /// Throw element unavilable exception
        /// </summary>
        private void ThrowElementNotAvailableException()
        {
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// When overridden in a derived class, gets the accelerator key combinations for the element that is associated with the automation peer. 
        /// </summary>
        /// <returns>The accelerator key combinations for the UI element that corresponds to the automation peer.</returns>
        protected override string GetAcceleratorKeyCore()
        {
            // The overrides below share one shape: forward to the realized cell's peer, otherwise
            // return a neutral default. A client querying a virtualized cell therefore still gets
            // a value.
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetAcceleratorKey();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets the access key for the element that is associated with the automation peer.
        /// </summary>
        /// <returns>The access key for the UI element that corresponds to the automation peer.</returns>
        protected override string GetAccessKeyCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetAccessKey();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets a control type for the element.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Windows.Automation.Peers.AutomationControlType.Custom"/> enumeration value.
        /// </returns>
        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        /// <summary>
        /// When overridden in a derived class, gets an automation identifier for the element.
        /// </summary>
        /// <returns>
        /// The automation identifier for the element that is associated with this automation peer.
        /// </returns>
        protected override string GetAutomationIdCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetAutomationId();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets the <see cref="T:System.Windows.Rect"/> that represents the bounding rectangle of the specified element.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Windows.Rect"/> that contains the coordinates of the element, or an empty rectangle if the cell is not available.
        /// </returns>
        protected override Rect GetBoundingRectangleCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetBoundingRectangle();
            }

            ThrowElementNotAvailableException();
            // A zero-size rectangle at the origin, unlike the row peer, which returns Rect.Empty.
            return new Rect();
        }

        /// <summary>
        /// When overridden in a derived class, gets a collection of elements that are subordinate to the automation peer's associated item.
        /// </summary>
        /// <returns>The collection of child elements.</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetChildren();
            }

            // An unrealized cell has no subtree, so no children are reported.
            return null;
        }

        /// <summary>
        /// When overridden in a derived class, gets the class name of the element that is associated with the automation peer.
        /// </summary>
        /// <returns>
        /// The string that contains the class name.
        /// </returns>
        protected override string GetClassNameCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetClassName();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets a <see cref="T:System.Windows.Point"/> containing coordinates that are clickable by a mouse.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Windows.Point"/> that specifies a clickable location on-screen.
        /// </returns>
        protected override Point GetClickablePointCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetClickablePoint();
            }

            ThrowElementNotAvailableException();
            // A NaN point tells clients there is no clickable location.
            return new Point(double.NaN, double.NaN);
        }

        /// <summary>
        /// Gets a help descriptive text of <see cref="T:System.Windows.Controls.DataGridCell"/>
        /// </summary>
        /// <returns>The string that contains the element message. These messages typically aid in navigation.</returns>
        protected override string GetHelpTextCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetHelpText();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// Gets a descriptive status text of <see cref="T:System.Windows.Controls.DataGridCell"/>
        /// </summary>
        /// <returns>The string that contains the element message. These messages typically aid in navigation.</returns>
        protected override string GetItemStatusCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetItemStatus();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets a human readable string that describes the item that is represented by the automation peer.
        /// </summary>
        /// <returns>The string that describes the item type.</returns>
        protected override string GetItemTypeCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetItemType();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets the automation peer element that is the target of a Label control, and also is typically used as an input field.
        /// </summary>
        /// <returns>
        /// The labeling peer of the cell, or <see langword="null" /> if the cell is not available.
        /// </returns>
        protected override AutomationPeer GetLabeledByCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetLabeledBy();
            }

            ThrowElementNotAvailableException();
            return null;
        }

        /// <summary>
        /// Gets the name of the cell
        /// </summary>
        /// <returns>The name of the cell, or a text containing the row item and the column display index</returns>
        protected override string GetNameCore()
        {
            string result = null;

            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                // Only a null name triggers the fallback. An empty name from the cell peer is kept
                // as is.
                result = peer.GetName();
            }

            if (result == null)
            {
                // Example: an item whose ToString gives "Order 7", in a column with DisplayIndex
                // 2, yields "Item Order 7 Column 2". DisplayIndex follows the visual order, so
                // this can differ from the Column property after the user reorders columns.
                result = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    "Item {0} Column {1}",
                    _item,
                    _column.DisplayIndex);
            }

            return result;
        }

        /// <summary>
        /// When overridden in a derived class, gets a value that indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is displayed horizontally, vertically, or both.
        /// </summary>
        /// <returns>
        /// The orientation of the cell, or <see cref="F:System.Windows.Automation.Peers.AutomationOrientation.None"/> if the cell is not available.
        /// </returns>
        protected override AutomationOrientation GetOrientationCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.GetOrientation();
            }

            ThrowElementNotAvailableException();
            return AutomationOrientation.None;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> currently has keyboard input focus.
        /// </summary>
        /// <returns>
        /// True if the element has keyboard input focus; otherwise false.
        /// </returns>
        protected override bool HasKeyboardFocusCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.HasKeyboardFocus();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> contains data that is presented to the user.
        /// </summary>
        /// <returns>
        /// True if the element contains data that is presented to the user; otherwise false.
        /// </returns>
        protected override bool IsContentElementCore()
        {
            AutomationPeer peer = OwningCellPeer;

            if (peer != null)
            {
                return peer.IsContentElement();
            }

            // An unrealized cell still counts as content, so it stays in the content view of the
            // tree.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is understood by the end user as interactive.
        /// </summary>
        /// <returns>
        /// True if the element is a control; otherwise false.
        /// </returns>
        protected override bool IsControlElementCore()
        {
            AutomationPeer peer = OwningCellPeer;

            if (peer != null)
            {
                return peer.IsControlElement();
            }

            // We are always controls
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> can accept keyboard focus.
        /// </summary>
        /// <returns>
        /// True if the element is enabled which means can accept keyboard focus.
        /// </returns>
        protected override bool IsEnabledCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.IsEnabled();
            }

            ThrowElementNotAvailableException();
            // An unrealized cell is reported as enabled.
            return true;
        }

        /// <summary>
        /// Gets whether the cell can accept keyboard focus
        /// </summary>
        /// <returns>The value of the cell peer, or <see langword="false"/> if the cell is not available</returns>
        protected override bool IsKeyboardFocusableCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.IsKeyboardFocusable();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is off the screen.
        /// </summary>
        /// <returns>
        /// The value of the cell peer, or true if the cell is not available.
        /// </returns>
        protected override bool IsOffscreenCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.IsOffscreen();
            }

            ThrowElementNotAvailableException();
            // No cell container means nothing is on screen, so the cell is reported offscreen.
            return true;
        }

        /// <summary>
        /// Gets whether the cell is for a password
        /// </summary>
        /// <returns>The value of the cell peer, or <see langword="false"/> if the cell is not available.</returns>
        protected override bool IsPasswordCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.IsPassword();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is required to be completed on a form.
        /// </summary>
        /// <returns>
        /// True if the element is required to be completed on a form; otherwise false.
        /// </returns>
        protected override bool IsRequiredForFormCore()
        {
            AutomationPeer peer = OwningCellPeer;
            if (peer != null)
            {
                return peer.IsRequiredForForm();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, sets the keyboard input focus on the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/>.
        /// </summary>
        protected override void SetFocusCore()
        {
            AutomationPeer peer = OwningCellPeer;

            if (peer != null)
            {
                peer.SetFocus();
                return;
            }

            ThrowElementNotAvailableException();
        }
        #endregion

        #region Interface implementation

        /// <summary>
        /// When implemented in a derived class, returns the object that supports the specified control pattern of the element.
        /// </summary>
        /// <param name="patternInterface">An enumeration value that specifies the control pattern.</param>
        /// <returns>
        /// If the specified control pattern is supported, a reference to some manner of object that implements the control pattern is returned; <see langword="null" /> if the pattern is not supported.
        /// </returns>
        public override object GetPattern(PatternInterface patternInterface)
        {
            switch (patternInterface)
            {
                case PatternInterface.Value:
                    // Value is always offered, even with no realized cell. Value then returns null
                    // and IsReadOnly returns true.
                    return this;

                // If the DataGrid is in selection mode, we need to support
                // Invoke so that we can traverse the tree properly,
                // otherwise, people can't automate visible parts of the visual
                // tree of the DataGrid. If we don't support invoke and
                // selection, it will not allow us to invoke the generic
                // Text peers on cells.
                case PatternInterface.Invoke:
                    // Invoke starts editing, so it is withheld when either the grid or this column
                    // is read-only.
                    return OwningDataGrid.IsReadOnly || _column.IsReadOnly ? null : this;
                case PatternInterface.ScrollItem:
                    return this;
                case PatternInterface.GridItem:
                    return this;
                case PatternInterface.TableItem:
                    return this;
                case PatternInterface.SelectionItem:
                    // Offered only when cells are individually selectable, matching the checks in
                    // Select, AddToSelection and RemoveFromSelection.
                    return IsCellSelectionUnit ? this : null;
                // Offered only while the cell peer or the row peer is missing. Once both exist,
                // nothing needs realizing.
                case PatternInterface.VirtualizedItem:

                    // Don't support row virtualization, but support for
                    // column. We need this because subelements can't be
                    // enumerated on virtualized rows.
                    return OwningCellPeer == null || OwningItemPeer == null ? this : null;
            }

            return null;
        }

        /// <summary>
        /// When implemented in a derived class, returns a collection of UI items that represent all the column headers in a table.
        /// </summary>
        /// <returns>
        /// This method returns <see langword="null" />.
        /// </returns>
        public IRawElementProviderSimple[] GetColumnHeaderItems()
        {
            return null;
        }

        /// <summary>
        /// When implemented in a derived class, returns a collection of UI items that represent all the row headers in a table.
        /// </summary>
        /// <returns>
        /// This method returns <see langword="null" />.
        /// </returns>
        public IRawElementProviderSimple[] GetRowHeaderItems()
        {
            return null;
        }

        /// <summary>
        /// When implemented in a derived class, gets the zero-based index that identifies the column that contains the cell. Column indexes are zero-based.
        /// </summary>
        /// <returns>The zero-based index value that identifies the grid column that contains the cell that is represented by the provider.</returns>
        public int Column
        {
            get
            {
                // Position in Columns, independent of DisplayIndex. -1 if the column has been
                // removed from the grid.
                return OwningDataGrid.Columns.IndexOf(_column);
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets the number of columns that are occupied by the cell that is associated with the provider. This is expected to be one unless the grid has cells that span multiple columns. In that case, this property returns the number of columns that are occupied by the cell.
        /// </summary>
        /// <returns>Number of columns spanned. This is expected to return one unless the grid has cells that can span multiple columns.</returns>
        public int ColumnSpan
        {
            get { return 1; }
        }

        /// <summary>
        /// When implemented in a derived class, gets an <see cref="System.Windows.Automation.Provider.IRawElementProviderSimple"/> instance that represents the element that contains the cell. A cell's containing element could be, for example, a grid row or column.
        /// </summary>
        /// <returns>"An instance of an <see cref="System.Windows.Automation.Provider.IRawElementProviderSimple"/> that represents the containing element.</returns>
        public IRawElementProviderSimple ContainingGrid
        {
            get
            {
                AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement(OwningDataGrid);
                if (peer != null)
                {
                    return ProviderFromPeer(peer);
                }

                return null;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets the zero-based index that identifies the grid row that contains the cell that is represented by the provider. Row indexes are zero-based.
        /// </summary>
        /// <returns>Zero-based index of the cell's parent row in the table.</returns>
        public int Row
        {
            get
            {
                // Position in the grid's current view, which reflects sorting and filtering. -1
                // once the item is no longer in the grid.
                return OwningDataGrid.Items.IndexOf(_item);
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets the number of rows that are occupied by the cell that is associated with the provider. This is expected to be one unless the grid has cells that span multiple rows. In that case, this property returns the number of columns that are occupied by the cell.
        /// </summary>
        /// <returns>Number of rows spanned. This is expected to return one unless the grid has cells that can span multiple rows.</returns>
        public int RowSpan
        {
            get { return 1; }
        }
        #endregion

        #region IInvokeProvider methods

        /// <summary>
        /// When implemented in a derived class, sends a request to activate a control and initiate its single, unambiguous action.
        /// Begins editing of the cell.
        /// </summary>
        public void Invoke()
        {
            // On a read-only grid or column, Invoke does nothing and does not throw.
            if (!OwningDataGrid.IsReadOnly && !_column.IsReadOnly)
            {
                var result = false;
                // Scrolling first lets a virtualized cell get a container. OwningCell is read
                // again afterwards; if there is still no cell, result stays false and Invoke
                // throws.
                if (OwningCell == null)
                {
                    OwningDataGrid.ScrollIntoView(_item, _column);
                }

                DataGridCell cell = OwningCell;

                if (cell != null)
                {
                    if (!cell.IsEditing)
                    {
                        // Focus comes before BeginEdit because the grid edits its current cell,
                        // which follows keyboard focus.
                        if (!cell.IsKeyboardFocusWithin)
                        {
                            cell.Focus();
                        }

                        // Select throws when the selection unit is not cell-based, so it is only
                        // called in a cell-based mode.
                        if (IsCellSelectionUnit)
                        {
                            Select();
                        }

                        result = OwningDataGrid.BeginEdit();
                    }
                    else
                    {
                        // A cell already in edit counts as success, so repeated Invoke calls do
                        // not throw.
                        result = true;
                    }
                }

                // This covers both a cell that never got a container and BeginEdit refusing to
                // start.
                if (!result)
                {
                    throw new InvalidOperationException(Resources.ErrorInvokeFaile);
                }
            }
        }
        #endregion

        #region IScrollItemProvider methods

        /// <summary>
        /// When implemented in a derived class, scrolls the content to display this cell within the visible region (viewport) of the container.
        /// </summary>
        public void ScrollIntoView()
        {
            OwningDataGrid.ScrollIntoView(_item, _column);
        }
        #endregion

        #region ISelectionItemProvider methods

        /// <summary>
        /// When implemented in a derived class, adds the current cell to the collection of selected items in the container.
        /// </summary>
        /// <exception cref="InvalidOperationException">Cannot select individual cells when the selection unit is Row.</exception>
        public void AddToSelection()
        {
            if (!IsCellSelectionUnit)
            {
                throw new InvalidOperationException(Resources.ErrorCannotSelectSingleCells);
            }

            // DataGridCellInfo compares by item and column, so a freshly built instance matches
            // the existing selection entry.
            DataGridCellInfo cellInfo = new DataGridCellInfo(_item, _column);
            if (!OwningDataGrid.SelectedCells.Contains(cellInfo))
            {
                // In Single mode, a second cell is refused. Re-adding the already selected cell
                // never gets here, because the Contains check above skips it.
                if ((OwningDataGrid.SelectionMode == DataGridSelectionMode.Single) && (OwningDataGrid.SelectedCells.Count > 0))
                {
                    throw new InvalidOperationException();
                }

                OwningDataGrid.SelectedCells.Add(cellInfo);
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a value that indicates whether an item is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                DataGridCellInfo cellInfo = new DataGridCellInfo(_item, _column);
                return OwningDataGrid.SelectedCells.Contains(cellInfo);
            }
        }

        /// <summary>
        /// When implemented in a derived class, removes the current cell from the collection of selected items in the container.
        /// </summary>
        public void RemoveFromSelection()
        {
            if (!IsCellSelectionUnit)
            {
                throw new InvalidOperationException(Resources.ErrorCannotSelectSingleCells);
            }

            DataGridCellInfo cellInfo = new DataGridCellInfo(_item, _column);
            // Removing a cell that is not selected does nothing.
            if (OwningDataGrid.SelectedCells.Contains(cellInfo))
            {
                OwningDataGrid.SelectedCells.Remove(cellInfo);
            }
        }

        /// <summary>
        /// When implemented in a derived class, resets selection and selects the current cell.
        /// </summary>
        public void Select()
        {
            if (!IsCellSelectionUnit)
            {
                throw new InvalidOperationException(Resources.ErrorCannotSelectSingleCells);
            }

            // Clearing before adding replaces the whole selection with this cell, which keeps
            // Single mode valid.
            OwningDataGrid.SelectedCells.Clear();
            OwningDataGrid.SelectedCells.Add(new DataGridCellInfo(_item, _column));
        }

        /// <summary>
        /// When implemented in a derived class, gets the UI item that acts as the selection container for the DataGridCellAutomationPeer.
        /// </summary>
        public IRawElementProviderSimple SelectionContainer
        {
            get
            {
                return ContainingGrid;
            }
        }
        #endregion

        #region IValueProvider methods

        /// <summary>
        /// Gets a value that indicates whether the value of the cell is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                IValueProvider valueProvider = OwningCellValueProvider;
                if (valueProvider == null)
                {
                    // An unrealized cell is reported read-only. SetValue throws the read-only
                    // error in the same case.
                    return true;
                }

                return valueProvider.IsReadOnly;
            }
        }

        /// <summary>
        /// When implemented in a derived class, sets the value of a control.
        /// </summary>
        /// <param name="value">The value to set.</param>
        public void SetValue(string value)
        {
            IValueProvider valueProvider = OwningCellValueProvider;

            if (valueProvider == null)
            {
                throw new InvalidOperationException(Resources.ErrorCellIsReadOnly);
            }

            // The cell's own peer applies the value. This peer adds no conversion.
            valueProvider.SetValue(value);
        }

        /// <summary>
        /// When implemented in a derived class, gets the value of a control.May return null.
        /// </summary>
        /// <returns>The value of the control. May return null.</returns>
        public string Value
        {
            get
            {
                IValueProvider valueProvider = OwningCellValueProvider;
                if (valueProvider == null)
                {
                    // Null here means no realized cell, as distinct from an empty value.
                    return null;
                }

                return valueProvider.Value;
            }
        }
        #endregion

        #region IVirtualizedItemProvider methods

        /// <summary>
        /// Causes the cell to be scrolled into view.
        /// </summary>
        public void Realize()
        {
            // Scrolling makes the grid generate both the row and this cell.
            OwningDataGrid.ScrollIntoView(_item, _column);
        }
        #endregion
    }
}
