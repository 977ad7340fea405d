/*
 * A grid-specific DataGrid that creates GridControlDataGridRow containers, can expose custom
 * automation peers, and coordinates with its owning GridControl. It notifies the scroll helper
 * after its template is applied and queues a size check after each measure. Its public ItemsSource
 * hides the base one and reports no rows while the source holds only a fake row, while
 * BaseItemsSource exposes the raw collection. A flag raised while a context menu opens lets other
 * code ignore selection changes during that call.
 */
#region using directives

using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using BelneLia.Engineering.GridControls.AutomationPeers;
using BelneLia.Engineering.GridControls.Internal;

#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents GridControl version of <see cref="DataGrid"/>.
    /// </summary>
    /// <remarks>It supports custom automation peers hierarchy.</remarks>
    public class GridControlDataGrid : DataGrid
    {
        internal GridControl ParentGridControl
        {
            get; set;
        }

        internal bool IgnoreSelectionChanged
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a collection of used to generate the content. Overrides the unclonedable base one.
        /// </summary>
        public new System.Collections.Generic.IEnumerable<DataRow> ItemsSource
        {
            get
            {
                var source = base.ItemsSource as System.Collections.Generic.IEnumerable<DataRow>;
                // A null or empty source, a source that is not IEnumerable<DataRow>, or one whose
                // first row IsFakeRow is reported as an empty array.
                if (source == null || !source.Any() || source.First().IsFakeRow)
                {
                    return new DataRow[] { };
                }

                return source;
            }
            internal set
            {
                base.ItemsSource = value;
            }
        }

        internal System.Collections.Generic.IEnumerable<DataRow> BaseItemsSource
        {
            get { return base.ItemsSource as System.Collections.Generic.IEnumerable<DataRow>; }
        }

        /// <inheritdoc />
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return AutomationPeerHelpers.UseCustomAutomationPeers
                       ? new GridControlDataGridAutomationPeer(this)
                       : base.OnCreateAutomationPeer();
        }

        /// <inheritdoc />
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // This runs after the base call so that the template parts exist when the scroll
            // helper is notified.
            ParentGridControl?.InternalScrollHelper.OnDataGridApplyTemplate();
        }

        /// <inheritdoc />
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridControlDataGridRow();
        }

        /// <inheritdoc />
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                base.OnMouseMove(e);
            }
            catch (Exception)
            {
            }
        }

        /// <inheritdoc />
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // Right-clicking inside a row header while the grid reports all rows selected raises
            // the flag for the base call. The finally block lowers it even if the base handler
            // throws, so the flag never outlasts this method.
            if (ParentGridControl != null
                && ParentGridControl.InternalSelectionHelper.IsAllSelected
                && (e.OriginalSource as DependencyObject).GetAncestor<DataGridRowHeader>(this) != null)
            {
                IgnoreSelectionChanged = true;
            }

            try
            {
                base.OnContextMenuOpening(e);
            }
            finally
            {
                if (IgnoreSelectionChanged)
                {
                    IgnoreSelectionChanged = false;
                }
            }
        }

        /// <inheritdoc />
        protected override Size MeasureOverride(Size availableSize)
        {
            // ParentGridControl is checked for null before the Action is built. CheckMeasuredSize
            // runs later on the dispatcher, after this measure pass returns.
            ParentGridControl?.Dispatcher.BeginInvoke(new Action(ParentGridControl.CheckMeasuredSize));
            return base.MeasureOverride(availableSize);
        }
    }
}
