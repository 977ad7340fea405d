namespace BelneLia.Engineering.GridControls.AutomationPeers
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;

    /// <summary>
    /// Provides AutomationPeer for <see cref="System.Windows.Controls.DataGridRow"/>.
    /// </summary>
    public class GridControlDGRowAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of the GridControlDGRowAutomationPeer class.
        /// </summary>
        /// <param name="owner">
        /// Owner of automation peer.
        /// </param>
        public GridControlDGRowAutomationPeer(GridControlDataGridRow owner) : base(owner)
        {
        }

        /// <summary>
        /// Gets the <see cref="T:System.Windows.Automation.Peers.AutomationControlType"/> for the element.
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Windows.Automation.Peers.AutomationControlType.DataItem"/> enumeration value.
        /// </returns>
        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.DataItem;
        }

        #region Private properties

        /// <summary>
        /// Gets a WPF DataGridRow
        /// </summary>
        private DataGridRow OwningDataGridRow
        {
            get
            {
                // The owner is the row passed to the constructor.
                return (DataGridRow)this.Owner;
            }
        }

        /// <summary>
        /// Gets a WPF DataGridCellsPresenter
        /// </summary>
        private DataGridCellsPresenter CellsPresenter
        {
            get
            {
                return GetCellsPresenter(OwningDataGridRow);
            }
        }

        #endregion

        #region Internal properties

        /// <summary>
        /// Gets a WPF DataGridDetailsPresenterAutomationPeer
        /// </summary>
        internal AutomationPeer DetailsPresenterAutomationPeer
        {
            get
            {
                DataGridDetailsPresenter presenter = AutomationPeerHelpers.GetVisualChild<DataGridDetailsPresenter>(OwningDataGridRow);

                if (presenter != null)
                {
                    return UIElementAutomationPeer.CreatePeerForElement(presenter);
                }

                return null;
            }
        }

        /// <summary>
        /// Gets a WPF DataGridRowHeader
        /// </summary>
        internal AutomationPeer RowHeaderAutomationPeer
        {
            get
            {
                DataGridRowHeader rowHeader = AutomationPeerHelpers.GetVisualChild<DataGridRowHeader>(OwningDataGridRow);

                if (rowHeader != null)
                {
                    return UIElementAutomationPeer.CreatePeerForElement(rowHeader);
                }

                return null;
            }
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Gets a WPF DataGridCellsPresenter
        /// </summary>
        public static DataGridCellsPresenter GetCellsPresenter(DataGridRow row)
        {
            return AutomationPeerHelpers.GetVisualChild<DataGridCellsPresenter>(row);
        }
        #endregion

        #region FrameworkElementAutomationPeer overrides

        /// <summary>
        /// Gets the name of class
        /// </summary>
        /// <returns>The string that contains the class name.</returns>
        protected override string GetClassNameCore()
        {
            // The runtime type name is reported, so derived row types report their own name.
            return this.Owner.GetType().Name;
        }

        /// <summary>
        /// When overridden in a derived class, indicates whether the element that is associated with this <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> is off the screen.
        /// </summary>
        /// <returns>True if the element is off the screen; otherwise false.</returns>
        protected override bool IsOffscreenCore()
        {
            // A row that is not visible is offscreen, whatever its bounds.
            if (this.Owner.IsVisible)
            {
                Rect currentVisibleBoundingRectangle = CalculateVisibleBoundingRect();
                // Both the height and the width must be nonzero after clipping for the row to
                // count as on screen.
                if (!AreClose(currentVisibleBoundingRectangle.Height, 0) && !AreClose(currentVisibleBoundingRectangle.Width, 0))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets whether two values are close to each other.
        /// </summary>
        /// <param name="valueA">The first <see cref="T:System.Double"/> value to compare</param>
        /// <param name="valueB">The second <see cref="T:System.Double"/> value to compare</param>
        /// <returns></returns>
        private static bool AreClose(double valueA, double valueB)
        {
            // double.Epsilon is the smallest positive double, so only an exact match counts as
            // close. For example, 0 and 1e-300 are not close.
            return Math.Abs(valueA - valueB) < double.Epsilon;
        }

        /// <summary>
        /// Calculates visible bounding rectangle of the DataGridRow control
        /// </summary>
        internal Rect CalculateVisibleBoundingRect()
        {
            Rect boundingRect = Rect.Empty;

            // The rectangle starts as the row's own size in its own coordinates, and each clipping
            // ancestor narrows it.
            boundingRect = new Rect(this.Owner.RenderSize);

            Visual targetAncestorVisual = VisualTreeHelper.GetParent(this.Owner) as Visual;
            // The walk stops early once the rectangle is empty or has zero height or width.
            while (targetAncestorVisual != null && boundingRect != Rect.Empty && boundingRect.Height != 0 && boundingRect.Width != 0)
            {
                Geometry clip = VisualTreeHelper.GetClip(targetAncestorVisual);
                if (clip != null)
                {
                    // The clip is in the ancestor's coordinates, and the inverse transform maps it
                    // into the row's coordinates. A transform that cannot be inverted makes the
                    // row count as fully hidden.
                    GeneralTransform generalTransform1 = this.Owner.TransformToAncestor(targetAncestorVisual);
                    GeneralTransform transform = generalTransform1.Inverse;
                    if (transform == null)
                    {
                        boundingRect = Rect.Empty;
                    }
                    else
                    {
                        Rect clipBoundingRect = clip.Bounds;
                        clipBoundingRect = transform.TransformBounds(clipBoundingRect);
                        // Example: a row 30 high whose ancestor clip maps to 10..20 in row space
                        // leaves a visible height of 10.
                        boundingRect.Intersect(clipBoundingRect);
                    }
                }

                targetAncestorVisual = VisualTreeHelper.GetParent(targetAncestorVisual) as Visual;
            }

            return boundingRect;
        }

        /// <summary>
        /// Gets a collection of elements that are subordinate to the automation peer's associated item, including details and row header peers.
        /// </summary>
        /// <returns>The collection of child elements.</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            // just return default presentation peer children if cell presenter isn't ready
            if (this.CellsPresenter == null)
            {
                // Before the row template is applied, only the default children are available.
                return base.GetChildrenCore();
            }

            // Children are ordered as header, then cells, then details.
            List<AutomationPeer> children = new List<AutomationPeer>(3);

            AutomationPeer headerPeer = this.RowHeaderAutomationPeer;
            if (headerPeer != null)
            {
                children.Add(headerPeer);
            }

            // Set by the item peer in GetItemContainerPeer. Without it, the row lists no cells.
            GridControlDGItemAutomationPeer dataGridItemAutomationPeer = this.EventsSource as GridControlDGItemAutomationPeer;

            if (dataGridItemAutomationPeer != null)
            {
                children.AddRange(dataGridItemAutomationPeer.GetCellItemPeers());
            }

            AutomationPeer detailsPeer = this.DetailsPresenterAutomationPeer;
            if (detailsPeer != null)
            {
                children.Add(detailsPeer);
            }

            return children;
        }

        #endregion
    }
}
