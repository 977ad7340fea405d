/*
 * Hosts the cells of one grid row. Cells are laid out by the shared row panel template, each
 * container is a GridControlCell, and once its template is applied the presenter registers itself
 * on the enclosing GridControlDataGridRow. A row whose own measure yields no width borrows the
 * desired width of a cells presenter found under the rows presenter. Cells may also lose their tab
 * stop when they are read-only.
 */
#region using directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using BelneLia.Engineering.GridControls.Converters;
using BelneLia.Engineering.GridControls.Internal;

using Infragistics.Windows;

#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Represents GridControl version of <see cref="DataGridCellsPresenter"/>.
    /// </summary>
    public class GridControlCellsPresenter : DataGridCellsPresenter
    {
        /// <summary>
        /// Shared one-way binding from the element's own Cell.IsReadOnly path through
        /// BooleanInvertConverter, so a read-only cell gets IsTabStop false and an editable one
        /// gets true.
        /// </summary>
        private static readonly Binding IsTabStopBinding = new Binding("Cell.IsReadOnly")
        {
            Converter = new BooleanInvertConverter(),
            Mode = BindingMode.OneWay,
            RelativeSource = RelativeSource.Self
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlCellsPresenter"/> class.
        /// </summary>
        public GridControlCellsPresenter()
        {
            // The row template leaves IsUsedByColumnHeader false, so the header height logic in
            // that panel stays off for data rows.
            ItemsPanel = GridControlDataGridCellsPanel.RowItemsPanelTemplate;
        }

        /// <inheritdoc />
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var parentRow = this.GetAncestor<GridControlDataGridRow>();
            if (parentRow != null)
            {
                // The row clears this link again whenever its template changes.
                parentRow.InternalCellsPresenter = this;
            }
        }

        /// <inheritdoc />
        protected override DependencyObject GetContainerForItemOverride()
        {
            var cell = new GridControlCell();
            SetIsTabStop(cell);
            return cell;
        }

        /// <inheritdoc />
        protected override Size MeasureOverride(Size availableSize)
        {
            var baseSize = base.MeasureOverride(availableSize);

            if (baseSize.Width <= 0)
            {
                // This runs only for zero width, for example before any cells are realized. A base
                // size of (0, 22) with a found presenter at (400, 25) gives (400, 22), and a base
                // size of (0, 0) gives (400, 25).
                var dataGridRowsPresenter = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(DataGridRowsPresenter), false) as DataGridRowsPresenter;
                if (dataGridRowsPresenter != null)
                {
                    var anotherGridControlCellsPresenter = Infragistics.Windows.Utilities.GetDescendantFromType(dataGridRowsPresenter, typeof(GridControlCellsPresenter), false) as GridControlCellsPresenter;
                    if (anotherGridControlCellsPresenter != null)
                    {
                        if (baseSize.Height > 0)
                        {
                            return new Size(anotherGridControlCellsPresenter.DesiredSize.Width, baseSize.Height);
                        }
                        else
                        {
                            return anotherGridControlCellsPresenter.DesiredSize;
                        }
                    }
                }
            }

            return baseSize;
        }

        /// <inheritdoc />
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            try
            {
                base.PrepareContainerForItemOverride(element, item);
            }
            catch (Exception)
            {
            }
        }

        private void SetIsTabStop(GridControlCell cell)
        {
            // The binding is applied only when the row's table belongs to a grid that sets
            // SkipReadonlyCellsWhenNavigation. Otherwise IsTabStop keeps its default.
            var dataRow = Item as DataRow;
            if (dataRow != null
                && dataRow.DataTable != null
                && dataRow.DataTable.GridControl != null
                && dataRow.DataTable.GridControl.SkipReadonlyCellsWhenNavigation)
            {
                cell.SetBinding(Control.IsTabStopProperty, IsTabStopBinding);
            }
        }
    }
}
