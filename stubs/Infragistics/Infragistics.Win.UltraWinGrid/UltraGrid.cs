// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a WinForms DataGridView bound to a list, with
// the Infragistics display layout (band 0 = the bound columns), rows by list object, and the
// InitializeLayout/InitializeRow/selection/double-click events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        private readonly Dictionary<DataGridViewRow, UltraGridRow> _rows = new Dictionary<DataGridViewRow, UltraGridRow>();

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        public new Selected Selected { get; private set; }

        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : GetRow(CurrentRow); }
            set
            {
                if (value != null && value.GridRow.Cells.Count > 0)
                {
                    CurrentCell = value.GridRow.Cells[0];
                }
            }
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        public event InitializeRowEventHandler InitializeRow;

        public event AfterSelectChangeEventHandler AfterSelectChange;

        public event EventHandler AfterRowActivate;

        public event DoubleClickRowEventHandler DoubleClickRow;

        internal UltraGridRow GetRow(DataGridViewRow row)
        {
            UltraGridRow gridRow;
            if (!_rows.TryGetValue(row, out gridRow))
            {
                gridRow = new UltraGridRow(this, row);
                _rows[row] = gridRow;
            }
            return gridRow;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            _rows.Clear();
            if (DisplayLayout.Bands.Count == 0)
            {
                var band = new UltraGridBand(this);
                DisplayLayout.Bands.Add(band);
            }
            UltraGridBand band0 = DisplayLayout.Bands[0];
            band0.Columns.Clear();
            foreach (DataGridViewColumn column in Columns)
            {
                band0.Columns.Add(new UltraGridColumn(column));
            }
            if (InitializeLayout != null)
            {
                InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
            }
            if (InitializeRow != null)
            {
                foreach (UltraGridRow row in band0.GetRowEnumerator(GridRowType.DataRow))
                {
                    InitializeRow(this, new InitializeRowEventArgs(row, false));
                }
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (AfterSelectChange != null)
            {
                AfterSelectChange(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (AfterRowActivate != null)
            {
                AfterRowActivate(this, EventArgs.Empty);
            }
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (DoubleClickRow != null && e.RowIndex >= 0)
            {
                DoubleClickRow(this, new DoubleClickRowEventArgs(GetRow(Rows[e.RowIndex])));
            }
        }

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
        {
            Row = row;
            ReInitialize = reInitialize;
        }

        public UltraGridRow Row { get; private set; }

        public bool ReInitialize { get; private set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
