using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using BelneLia.Adb.AdsAccessor;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Rows and columns of the ADS grid: one column per visible field of <see cref="Fields"/>, one row per child
    /// of the element at <see cref="IndexerPath"/>.
    /// </summary>
    public partial class AdsDataGrid
    {
        public static readonly DependencyProperty IndexerPathProperty =
            DependencyProperty.Register("IndexerPath", typeof(string), typeof(AdsDataGrid),
            new FrameworkPropertyMetadata((d, e) => ((AdsDataGrid)d).UpdateDataGrid()));

        /// <summary>The path of the element whose children are the rows; empty leaves the grid without rows.</summary>
        public string IndexerPath
        {
            get { return (string)GetValue(IndexerPathProperty); }
            set { SetValue(IndexerPathProperty, value); }
        }

        /// <summary>The columns of the grid.</summary>
        public ObservableCollection<AdsField> Fields { get; } = new ObservableCollection<AdsField>();

        /// <summary>Whether the form refreshes the grid at each step of a running simulation.</summary>
        public bool UpdateWithSimulationIntegrationStep { get; set; }

        private IAccessor _accessor;
        private AccessorElement _rowsElement;

        /// <summary>Rebuilds the columns from the visible fields and the rows from the element at the indexer path.</summary>
        public void UpdateDataGrid()
        {
            if (InternalGridControl == null)
                return;
            var table = new DataTable(Fields.Where(f => f.Visibility == Visibility.Visible).Select(f => f.GenerateDataColumn()).ToList());
            var top = AdbTopProvider?.GetActiveAdbTop();
            _accessor = top == null ? null : new Accessor(top);
            _rowsElement = string.IsNullOrEmpty(IndexerPath) ? null : ContainerViewModel?.AdbGetElement(IndexerPath, AdbTopProvider);
            int count = _accessor != null && _rowsElement != null && _rowsElement.success ? _accessor.NumberOfChildren(_rowsElement) : 0;
            table.UpdateRows(count, i => new DataRow(table));
            InternalGridControl.CellValueQueried -= OnCellValueQueried;
            InternalGridControl.CellValueQueried += OnCellValueQueried;
            InternalGridControl.DataSource = table;
        }

        /// <summary>Asks the grid to query its cells again.</summary>
        public void InvalidateGridData()
        {
            InternalGridControl?.InvalidateData();
        }

        private void OnCellValueQueried(object sender, CellValueQueriedEventArgs e)
        {
            var field = e.Column.Tag as AdsField;
            var rows = InternalGridControl.DataSource.Rows;
            int rowIndex = rows.IndexOf(e.Row);
            if (field != null && rowIndex >= 0)
                e.Data = field.GetDataCell(e, _accessor, _rowsElement, AdbTopProvider, rowIndex, 0, ContainerViewModel, false, rowIndex == rows.Count - 1, 0);
        }
    }
}
