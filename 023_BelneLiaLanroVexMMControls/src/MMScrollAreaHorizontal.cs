using System.Windows;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A scroll area whose records run across (one column per record, the fields down the side).
    /// </summary>
    public class MMScrollAreaHorizontal : MMScrollArea
    {
        static MMScrollAreaHorizontal()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMScrollAreaHorizontal), new FrameworkPropertyMetadata(typeof(MMScrollAreaHorizontal)));
        }

        /// <summary>The vector the records come from (the grid's data source).</summary>
        public CxvVectorPropertyData DataSource
        {
            get { return DataGrid == null ? null : DataGrid.DataSource as CxvVectorPropertyData; }
        }

        /// <summary>A units row stands above the values, so record positions are one less than grid rows.</summary>
        public bool IsUnitsVisible { get; set; }

        /// <summary>The user may insert a field (a record of the vector) from the context menu.</summary>
        public bool AllowUserInsertField { get; set; } = true;
    }
}
