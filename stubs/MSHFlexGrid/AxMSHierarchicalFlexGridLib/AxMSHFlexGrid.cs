// Stand-in for AxMSHierarchicalFlexGridLib, the ActiveX (AxHost) wrapper of the Microsoft hierarchical flex grid:
// a plain WinForms grid that keeps the control state it is given and raises Click and row/column change.
namespace AxMSHierarchicalFlexGridLib
{
    using System;
    using System.Windows.Forms;

    public class AxMSHFlexGrid : DataGridView
    {
        public AxMSHFlexGrid()
        {
            CellClick += (sender, e) => ClickEvent?.Invoke(this, EventArgs.Empty);
            CurrentCellChanged += (sender, e) => RowColChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The saved ActiveX state the designer hands over.</summary>
        public AxHost.State OcxState { get; set; }

        public event EventHandler ClickEvent;

        public event EventHandler RowColChange;
    }
}
