namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Threading;

    /// <summary>
    /// Provides AutomationPeer for <see cref="System.Windows.Controls.DataGridRow"/>.
    /// </summary>
    public class GridControlDGItemAutomationPeer : AutomationPeer, IVirtualizedItemProvider, IItemContainerProvider
    {
        /// <summary>
        /// Binded AutomationPeer for current dataGrid item
        /// </summary>
        private readonly GridControlDataGridAutomationPeer _dataGridPeer;

        /// <summary>
        /// Binded data object for current dataGrid item
        /// </summary>
        private readonly object _item;

        /// <summary>
        /// Cached children GridControlDGItemCellAutomationPeer
        /// </summary>
        private List<GridControlDGItemCellAutomationPeer> _cachedChildren;

        /// <summary>
        /// Initializes a new instance of the <see cref="BelneLia.Engineering.GridControls.AutomationPeers.GridControlDGItemAutomationPeer"/> class.
        /// </summary>
        /// <param name="dataGridPeer">DataGrid AutomationPeer</param>
        /// <param name="item">Related databinding object</param>
        /// <exception cref="ArgumentNullException">If dataGridPeer is <see langword="null"/></exception>
        public GridControlDGItemAutomationPeer(GridControlDataGridAutomationPeer dataGridPeer, object item)
        {
            // Every member dereferences the grid peer's Owner, so a null grid peer is rejected up
            // front. The item itself may be null.
            if (dataGridPeer == null)
            {
                throw new ArgumentNullException("dataGridPeer");
            }

            _item = item;
            _dataGridPeer = dataGridPeer;
        }

        /// <summary>
        /// Gets binded databind object for current dataGrid row
        /// </summary>
        public object Item
        {
            get { return _item; }
        }

        #region Protected methods

        /// <summary>
        /// Creates a datagrid cell automationpeer from specified cell
        /// </summary>
        /// <param name="column">the column to compare to existing cells</param>
        protected GridControlDGItemCellAutomationPeer CreateItemAutomationPeer(DataGridColumn column)
        {
            // The owner is cast to DataGrid, and the cell peer reads all of its grid state from
            // it.
            return new GridControlDGItemCellAutomationPeer((_dataGridPeer.Owner as DataGrid), column, _item);
        }

        /// <summary>
        /// Finds the datagridcell automationpeer from specified cell or column
        /// </summary>
        /// <param name="column">the column to compare to existing cells</param>
        public GridControlDGItemCellAutomationPeer FindOrCreateItemAutomationPeer(DataGridColumn column)
        {
            GridControlDGItemCellAutomationPeer itemPeer = null;
            if (_cachedChildren != null)
            {
                // Columns are matched by reference. Reusing the cached instance keeps the same
                // peer identity across repeated child queries.
                itemPeer = _cachedChildren.FirstOrDefault(p => column == p.GridColumn);
            }

            if (itemPeer == null)
            {
                // Peers created here are not added to the cache. Only GetCellItemPeers replaces
                // the cache.
                itemPeer = CreateItemAutomationPeer(column);
            }

            return itemPeer;
        }

        /// <summary>
        /// Returns the container element of this row item.
        /// </summary>
        /// <returns>
        /// The row container, or <see langword="null"/> if it is not generated.
        /// </returns>
        public UIElement GetItemContainer()
        {
            // Null while the row is virtualized or not yet generated.
            return (_dataGridPeer.Owner as DataGrid).ItemContainerGenerator.ContainerFromItem(Item) as UIElement;
        }

        /// <summary>
        /// Gets the automation peer of the row header of this item's row, or <see langword="null"/> while the row is not generated.
        /// </summary>
        internal AutomationPeer RowHeaderAutomationPeer
        {
            get { return (GetItemContainerPeer() as GridControlDGRowAutomationPeer)?.RowHeaderAutomationPeer; }
        }

        # region Private methods

        /// <summary>
        /// Gets the automation peer of the row container
        /// </summary>
        public virtual AutomationPeer GetItemContainerPeer()
        {
            UIElement container = GetItemContainer();
            if (container == null)
            {
                return null;
            }

            // A container without a peer of its own gets a plain framework or element peer. The
            // row can then always forward once its container exists.
            AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement(container);
            if (peer == null)
            {
                var element = container as FrameworkElement;

                if (element != null)
                {
                    peer = new FrameworkElementAutomationPeer(element);
                }
                else
                {
                    peer = new UIElementAutomationPeer(container);
                }
            }

            // EventsSource is set only on the custom row peer. That peer reads it in
            // GetChildrenCore to ask this item peer for the cell peers.
            if (peer is GridControlDGRowAutomationPeer)
            {
                peer.EventsSource = this;
            }

            return peer;
        }

        /// <summary>
        /// Throw element unavilable exception
        /// </summary>
        private void ThrowElementNotAvailableException()
        {
        }

        #endregion
        # endregion

        #region AutomationPeer methods

        /// <summary>
        /// When overridden in a derived class, gets the accelerator key combinations for the element that is associated with the automation peer. 
        /// </summary>
        /// <returns>The accelerator key combinations for the UI element that corresponds to the automation peer.</returns>
        protected override string GetAcceleratorKeyCore()
        {
            // The overrides below forward to the row container's peer. With no container, they
            // return a neutral default.
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetAcceleratorKey();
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
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetAccessKey();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// Gets the got control type
        /// </summary>
        /// <returns>The <see cref="T:System.Windows.Automation.Peers.AutomationControlType.DataItem"/> enumeration value.</returns>
        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.DataItem;
        }

        /// <summary>
        /// When overridden in a derived class, gets an automation identifier for the element.
        /// </summary>
        /// <returns>
        /// The automation identifier for the element that is associated with this automation peer.
        /// </returns>
        protected override string GetAutomationIdCore()
        {
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetAutomationId();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// Gets the bounding rectangle of a row
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Windows.Rect"/> that contains the coordinates of the element, or <see cref="System.Windows.Rect.Empty"/> if the row is not available.
        /// </returns>
        protected override Rect GetBoundingRectangleCore()
        {
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetBoundingRectangle();
            }

            ThrowElementNotAvailableException();
            // Rect.Empty here, unlike the zero-size rectangle the cell peer returns.
            return Rect.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets a collection of elements that are subordinate to the automation peer's associated item.
        /// </summary>
        /// <returns>The collection of child elements.</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            // When GridControlDataGrid in virtualizing
            AutomationPeer itemPeer = GetItemContainerPeer();
            // A realized row's peer builds the children itself, reaching back to GetCellItemPeers
            // through EventsSource.
            if (itemPeer != null)
            {
                return itemPeer.GetChildren();
            }

            // With no row container, cell peers are built from the columns so clients can still
            // enumerate the cells.
            return GetCellItemPeers();
        }

        internal List<AutomationPeer> GetCellItemPeers()
        {
            // The cache is replaced as a whole on each call. Example: with peers cached for
            // columns A, B and C, removing C keeps the A and B peers and drops C's.
            List<AutomationPeer> children = new List<AutomationPeer>();
            List<GridControlDGItemCellAutomationPeer> itemPeerCache = new List<GridControlDGItemCellAutomationPeer>();

            // if GridControlDataGrid is not in virtualizing
            foreach (DataGridColumn column in (_dataGridPeer.Owner as DataGrid).Columns)
            {
                GridControlDGItemCellAutomationPeer item = FindOrCreateItemAutomationPeer(column);
                if (item != null)
                {
                    children.Add(item);
                    itemPeerCache.Add(item);
                }
            }

            _cachedChildren = itemPeerCache;
            return children;
        }

        /// <summary>
        /// When overridden in a derived class, gets a string that describes the name of the row.
        /// </summary>
        /// <returns>
        /// The string that contains the class name.
        /// </returns>
        protected override string GetClassNameCore()
        {
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetClassName();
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
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetClickablePoint();
            }

            ThrowElementNotAvailableException();
            return default(Point);
        }

        /// <summary>
        /// Gets a help descriptive text of <see cref="T:System.Windows.Controls.DataGridRow"/>
        /// </summary>
        /// <returns>The string that contains the element message. These messages typically aid in navigation.</returns>
        protected override string GetHelpTextCore()
        {
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetHelpText();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// Gets a descriptive status text of <see cref="T:System.Windows.Controls.DataGridRow"/>
        /// </summary>
        /// <returns>The string that contains the element message. These messages typically aid in navigation.</returns>
        protected override string GetItemStatusCore()
        {
            AutomationPeer itemPeer = GetItemContainerPeer();
            if (itemPeer != null)
            {
                return itemPeer.GetItemStatus();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets a human readable string that describes the item that is represented by the automation peer.
        /// </summary>
        /// <returns>The string that describes the element type.</returns>
        protected override string GetItemTypeCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.GetItemType();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets the automation peer element that is the target of a Label control, and also is typically used as an input field.
        /// </summary>
        /// <returns>
        /// The labeling peer of the row, or <see langword="null" /> if the row is not available.
        /// </returns>
        protected override AutomationPeer GetLabeledByCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.GetLabeledBy();
            }

            ThrowElementNotAvailableException();
            return null;
        }

        /// <summary>
        /// Gets a string that contains the control label
        /// </summary>
        /// <returns>The string that contains the control label</returns>
        protected override string GetNameCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.GetName();
            }

            ThrowElementNotAvailableException();
            return string.Empty;
        }

        /// <summary>
        /// When overridden in a derived class, gets a value that indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is displayed horizontally, vertically, or both.
        /// </summary>
        /// <returns>
        /// The orientation of the row, or <see cref="F:System.Windows.Automation.Peers.AutomationOrientation.None"/> if the row is not available.
        /// </returns>
        protected override AutomationOrientation GetOrientationCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.GetOrientation();
            }

            ThrowElementNotAvailableException();
            return AutomationOrientation.None;
        }

        /// <summary>
        /// When implemented in a derived class, returns the object that supports the specified control pattern of the element.
        /// </summary>
        /// <param name="patternInterface">An enumeration value that specifies the control pattern.</param>
        /// <returns>
        /// If the specified control pattern is supported, a reference to some manner of object that implements the control pattern is returned; <see langword="null" /> if the pattern is not supported.
        /// </returns>
        public override object GetPattern(PatternInterface patternInterface)
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                // Every pattern comes from the container peer. With no container, no pattern is
                // offered.
                return containerPeer.GetPattern(patternInterface);
            }

            ThrowElementNotAvailableException();
            return null;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> currently has keyboard input focus.
        /// </summary>
        /// <returns>
        /// True if the element has keyboard input focus; otherwise false.
        /// </returns>
        protected override bool HasKeyboardFocusCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.HasKeyboardFocus();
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
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsContentElement();
            }

            ThrowElementNotAvailableException();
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
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsControlElement();
            }

            ThrowElementNotAvailableException();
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
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsEnabled();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// Gets whether dataGridRow control can accept keyboard focus
        /// </summary>
        /// <returns>The value of the row peer, or <see langword="false"/> if the row is not available</returns>
        protected override bool IsKeyboardFocusableCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsKeyboardFocusable();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is off the screen.
        /// </summary>
        /// <returns>
        /// True if the element is off the screen; otherwise false.
        /// </returns>
        protected override bool IsOffscreenCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsOffscreen();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// Gets whether dataGridRow is for a password
        /// </summary>
        /// <returns>The value of the row peer, or <see langword="false"/> if the row is not available.</returns>
        protected override bool IsPasswordCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsPassword();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is required to be completed on a form.
        /// </summary>
        /// <returns>True if the element is required to be completed on a form; otherwise false.</returns>
        protected override bool IsRequiredForFormCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                return containerPeer.IsRequiredForForm();
            }

            ThrowElementNotAvailableException();
            return false;
        }

        /// <summary>
        /// When overridden in a derived class, sets the keyboard input focus on the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/>.
        /// </summary>
        protected override void SetFocusCore()
        {
            AutomationPeer containerPeer = GetItemContainerPeer();
            if (containerPeer != null)
            {
                containerPeer.SetFocus();
            }

            ThrowElementNotAvailableException();
        }
        #endregion

        #region IVirtualizedItemProvider methods

        /// <summary>
        /// Causes the <see cref="T:System.Windows.Controls.DataGridRow"/> to be scrolled into view.
        /// </summary>
        public void Realize()
        {
            DataGrid dataGrid = (_dataGridPeer.Owner as DataGrid);
            // Once containers are generated, the row is brought into view at once. If this item's
            // container does not exist at that point, the grid scrolls to the item instead.
            if (dataGrid.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
            {
                FrameworkElement element = dataGrid.ItemContainerGenerator.ContainerFromItem(Item) as FrameworkElement;
                if (element != null)
                {
                    element.BringIntoView();
                }
                else
                {
                    dataGrid.ScrollIntoView(Item);
                }
            }
            else
            {
                // Loaded priority runs after pending data binding and render work, giving the
                // generator time to produce the container.
                Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(BringItemIntoView));
            }
        }

        /// <summary>
        /// Brings the container into view before taking any action.
        /// </summary>
        private void BringItemIntoView()
        {
            // If generation still produced no container, the deferred call does nothing.
            FrameworkElement element = (_dataGridPeer.Owner as DataGrid).ItemContainerGenerator.ContainerFromItem(Item) as FrameworkElement;
            if (element != null)
            {
                element.BringIntoView();
            }
        }
        #endregion

        #region IItemContainerProvider methods

        /// <summary>
        /// When implemented in a derived class, provides access to a child item that matches the specified criteria.
        /// </summary>
        /// <param name="startAfter">The item after which the search is to be conducted. If <see langword="null" />, the search starts from the beginning.</param>
        /// <param name="propertyId">The identifier of the property to be searched. For properties of element.</param>
        /// <param name="value">The property value for which to search.</param>
        /// <returns>
        /// This method returns <see langword="null"/>.
        /// </returns>
        public IRawElementProviderSimple FindItemByProperty(IRawElementProviderSimple startAfter, int propertyId, object value)
        {
            return null;
        }
        #endregion
    }
}
