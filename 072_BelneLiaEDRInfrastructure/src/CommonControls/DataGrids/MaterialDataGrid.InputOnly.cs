namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class MaterialDataGrid
    {
        /// <summary>
        /// When set, the columns of result arrays are hidden and only the input columns show.
        /// </summary>
        public bool ShowInputOnly { get; set; }

        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);
            var vm = DataContext as EDRResultsColumnDataGridViewModel;
            if (!ShowInputOnly || vm == null)
            {
                return;
            }

            foreach (DataGridColumn column in Columns)
            {
                DataInfo info;
                if (vm.ATVArrayData.TryGetValue(column.SortMemberPath ?? string.Empty, out info) && info.DataType == ArrayDataType.Result)
                {
                    column.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
