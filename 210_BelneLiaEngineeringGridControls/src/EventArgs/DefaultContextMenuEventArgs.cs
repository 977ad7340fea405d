using BelneLia.Engineering.GridControls.Internal;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Data for an attached event raised when default context menu of <see cref="GridControl"/> or
    /// it inside controls, including grid control prefix area, editable column header, data grid and
    /// data grid row header. Context menu can open at one of these type controls depends on which
    /// one is right clicked.
    /// </summary>
    public class DefaultContextMenuEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The order of data grid's children：<see cref="DataGridColumnHeadersPresenter"/> --&gt;
        /// <see cref="DataGridRowsPresenter"/> --&gt; <see cref="DataGridRow"/> --&gt;
        /// <see cref="DataGridCell"/> --&gt; <see cref="ScrollBar" />.
        /// </summary>
        private Boolean _sourceResolved;

        /// <summary>
        /// The internal cached column header.
        /// </summary>
        private DataGridColumnHeader _sourceColumnHeader;

        /// <summary>
        /// The internal cached row header.
        /// </summary>
        private DataGridRowHeader _sourceRowHeader;

        /// <summary>
        /// The internal cached cell.
        /// </summary>
        private DataGridCell _sourceCell;

        /// <summary>
        /// The internal cached grid.
        /// </summary>
        private DataGrid _sourceGrid;

        /// <summary>
        /// The internal cached scroll bar.
        /// </summary>
        private ScrollBar _sourceScrollBar;

        /// <summary>
        /// Gets the grid control which raised this event.
        /// </summary>
        /// <value>
        /// The grid control which raised this event.
        /// </value>
        public GridControl GridControl { get; private set; }

        /// <summary>
        /// Gets the default context menu of <see cref="GridControl"/>.
        /// </summary>
        /// <value>
        /// The default context menu.
        /// </value>
        public ContextMenu DefaultContextMenu { get; private set; }

        /// <summary>
        /// Gets the original event args which is raisd before this is raised.
        /// </summary>
        /// <value>
        /// The original event args.
        /// </value>
        /// <remarks>
        /// This member is above <see cref="SourceColumnHeader" />, <see cref="SourceRowHeader" /> and
        /// <see cref="SourceCell" />, determining whether they will be null.
        /// </remarks>
        public RoutedEventArgs OriginalEventArgs { get; private set; }

        /// <summary>
        /// A value indicating whether the context menu is opened from the prefix area
        /// at the left-top position of grid where no controls can position at.
        /// </summary>
        public Boolean IsOpenFromHeaderPrefixArea 
        {
            // This is the fallback when none of the other four checks match. The scroll bar check
            // is not part of it.
            get { return !this.IsOpenFromColumnHeader && !this.IsOpenFromRowHeader && !this.IsOpenFromGridCell && !this.IsOpenFromBlankArea; }
        }

        /// <summary>
        /// A value indicating whether the context menu is opened from the column header.
        /// </summary>
        public Boolean IsOpenFromColumnHeader
        {
            get { return this.SourceColumnHeader != null; }
        }

        /// <summary>
        /// A value indicating whether the context menu is opened from the row header.
        /// </summary>
        public Boolean IsOpenFromRowHeader
        {
            get { return this.SourceRowHeader != null; }
        }

        /// <summary>
        /// A value indicating whether the context menu is opened from the grid cell.
        /// </summary>
        public Boolean IsOpenFromGridCell
        {
            get { return this.SourceCell != null; }
        }

        /// <summary>
        /// A value indicating whether the context menu is opened from the blank area below grid rows.
        /// </summary>
        public Boolean IsOpenFromBlankArea
        {
            // This is true when no DataGrid ancestor of the original source is found inside the
            // grid control.
            get { return this.SourceGrid == null; }
        }

        /// <summary>
        /// A value indicating whether the context menu is opened from the scroll bar.
        /// </summary>
        public Boolean IsOpenFromScrollBar 
        {
            get { return this.SourceScrollBar != null; }
        }

        /// <summary>
        /// Gets the source column header where context menu is opened from.
        /// </summary>
        /// <value>
        /// The source column header where context menu is opened from.
        /// </value>
        public DataGridColumnHeader SourceColumnHeader 
        {
            get
            {
                // The column header, row header, cell and scroll bar lookups share one
                // _sourceResolved flag. Once any lookup finds an element, the others return their
                // cached field without searching, so the order in which these properties are read
                // matters.
                return this.ResolveSourceElement(ref this._sourceColumnHeader);
            }
        }

        /// <summary>
        /// Gets the source row header where context menu is opened from.
        /// </summary>
        /// <value>
        /// The source row header where context menu is opened from.
        /// </value>
        public DataGridRowHeader SourceRowHeader
        {
            get
            {
                return this.ResolveSourceElement(ref this._sourceRowHeader);
            }
        }

        /// <summary>
        /// Gets the source cell where context menu is opened from.
        /// </summary>
        /// <value>
        /// The source cell where context menu is opened from.
        /// </value>
        public DataGridCell SourceCell
        {
            get
            {
                return this.ResolveSourceElement(ref this._sourceCell);
            }
        }

        /// <summary>
        /// Gets the <see cref="DataRow" /> directly linking to SourceRowHeader if SourceRowHeader is not null, otherwise, returns null.
        /// </summary>
        /// <value>
        /// The <see cref="DataRow" /> directly linking to SourceRowHeader if SourceRowHeader is not null, otherwise, returns null.
        /// </value>
        public DataRow SourceRow
        {
            get
            {
                // This is null when the row header's DataContext is not a DataRow.
                return this.SourceRowHeader == null ? null : this.SourceRowHeader.DataContext as DataRow;
            }
        }

        /// <summary>
        /// Gets the <see cref="DataColumn" /> directly linking to SourceColumnHeader if SourceColumnHeader is not null, otherwise, returns null.
        /// </summary>
        /// <value>
        /// The <see cref="DataColumn" /> directly linking to SourceColumnHeader if SourceColumnHeader is not null, otherwise, returns null.
        /// </value>
        public DataColumn SourceColumn
        {
            get
            {
                // This is null unless the header's column is a GridControlColumn.
                return (this.SourceColumnHeader == null || !(this.SourceColumnHeader.Column is GridControlColumn))
                    ? null : ((GridControlColumn)this.SourceColumnHeader.Column).DataColumn;
            }
        }

        /// <summary>
        /// Gets the source scroll bar where context menu is opened from.
        /// </summary>
        /// <value>
        /// The source scroll bar where context menu is opened from.
        /// </value>
        public ScrollBar SourceScrollBar 
        {
            get
            {
                return this.ResolveSourceElement(ref this._sourceScrollBar);
            }
        }

        /// <summary>
        /// Gets the source grid where context menu is opened from, and if context menu is not opened from 
        /// on grid rows, this property will be null.
        /// </summary>
        /// <value>
        /// The source grid where context menu is opened from, and if context menu is not opened from 
        /// on grid rows, this property will be null.
        /// </value>
        private DataGrid SourceGrid
        {
            get
            {
                // A null result is not cached, so the search runs again on every get until a grid
                // is found.
                if (this._sourceGrid == null)
                {
                    // The search stops at the grid control, so elements outside it are never
                    // returned.
                    this._sourceGrid = GridControlHelper.GetAncestor<DataGrid>(this.OriginalEventArgs.OriginalSource as DependencyObject, this.GridControl);
                }

                return this._sourceGrid;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultContextMenuEventArgs" /> class.
        /// </summary>
        /// <param name="gridControl">The grid control which raised this event.</param>
        /// <param name="defaultContextMenu">The default context menu of grid control.</param>
        /// <param name="originalEventArgs">The original event args which is raisd before this is raised.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public DefaultContextMenuEventArgs(GridControl gridControl, ContextMenu defaultContextMenu,
            RoutedEventArgs originalEventArgs, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // All three arguments are required, because the source lookups depend on GridControl
            // and OriginalEventArgs.
            if (gridControl == null)
            {
                throw new ArgumentNullException("gridControl");
            }

            if (defaultContextMenu == null)
            {
                throw new ArgumentNullException("defaultContextMenu");
            }

            if (originalEventArgs == null)
            {
                throw new ArgumentNullException("originalEventArgs");
            }

            this.GridControl = gridControl;
            this.DefaultContextMenu = defaultContextMenu;
            this.OriginalEventArgs = originalEventArgs;
        }

        #region Helper Methods

        /// <summary>
        /// Gets the source element and cache it, only do once when invoking this method.
        /// </summary>
        /// <typeparam name="T">The type of source element.</typeparam>
        /// <param name="sourceElement">The source element.</param>
        private T ResolveSourceElement<T>(ref T sourceElement) where T:DependencyObject
        {
            if (!this._sourceResolved)
            {
                // This searches upward from the original source, bounded by GridControl. A null
                // result leaves the flag false, so a later call searches again.
                sourceElement = GridControlHelper.GetAncestor<T>(this.OriginalEventArgs.OriginalSource as DependencyObject, this.GridControl);
                this._sourceResolved = sourceElement != null;
            }

            return sourceElement;
        }

        #endregion Helper Methods
    }
}
