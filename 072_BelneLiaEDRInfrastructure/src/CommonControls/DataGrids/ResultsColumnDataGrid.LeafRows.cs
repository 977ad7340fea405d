namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class ResultsColumnDataGrid
    {
        /// <summary>
        /// When set, the data rows (the leaves under the column headers) are shown in bold.
        /// </summary>
        public bool IsLeafRowsBold { get; set; }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            base.OnLoadingRow(e);
            if (IsLeafRowsBold)
            {
                e.Row.FontWeight = FontWeights.Bold;
            }
        }
    }
}
