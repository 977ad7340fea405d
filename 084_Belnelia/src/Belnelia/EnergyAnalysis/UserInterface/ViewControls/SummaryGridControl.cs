using System;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace Belnelia.EnergyAnalysis.UserInterface.ViewControls
{
    /// <summary>
    /// The summary grid of a scenario page: the utility summary rows (DataContext) in a data grid.
    /// Disposing it lets go of the rows when the page closes.
    /// </summary>
    public class SummaryGridControl : UserControl, IDisposable
    {
        private readonly XamDataGrid _grid = new XamDataGrid();

        public SummaryGridControl()
        {
            _grid.SetBinding(DataPresenterBase.DataSourceProperty, new System.Windows.Data.Binding());
            Content = _grid;
        }

        public void Dispose()
        {
            DataContext = null;
        }
    }
}
