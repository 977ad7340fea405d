using System;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event to set configured data grid.
    /// </summary>
    public class SetDataGridCageEventArgs : EventArgs
    {
        /// <summary>
        /// data grid key.
        /// </summary>
        public string CageKey { get; set; }

        /// <summary>
        /// Number of rows in grid.
        /// </summary>
        public int Rows { get; set; }

        /// <summary>
        /// Number of columns in grid.
        /// </summary>
        public int Columns { get; set; }

        /// <summary>
        /// Header height of grid.
        /// </summary>
        public int HeaderHeight { get; set; }

        /// <summary>
        /// Rows heights.
        /// </summary>
        public int[] RowsHeightArray { get; set; }

        /// <summary>
        /// Columns widths.
        /// </summary>
        public int[] ColumnsWidthArray { get; set; }

        /// <summary>
        /// Columns Header strings
        /// </summary>
        public string[] ColumnsLabelArray { get; set; }

        /// <summary>
        /// Body data strings
        /// </summary>
        public string[,] Contents { get; set; }

        /// <summary>
        /// Body data cell aligment
        /// </summary>
        public short[,] Align { get; set; }

        /// <summary>
        /// Body data cell style.
        /// </summary>
        public short[,] Style { get; set; }

        /// <summary>
        /// If setting is successful.
        /// </summary>
        public bool Successful { get; set; }
    }

    /// <summary>
    /// Event to set configured data grid.
    /// </summary>
    public class SetDataGridCageEvent : RoutedCompositePresentationEvent<SetDataGridCageEventArgs>
    {
    }
}
