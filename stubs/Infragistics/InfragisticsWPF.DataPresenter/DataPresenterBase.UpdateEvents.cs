// Stand-in for the DataPresenterBase events InitializeRecord (a record made for a data item) and CellUpdating
// (a cell value about to be written to its data item; Cancel keeps the old value), and for
// FieldLayoutSettings.AllowDelete.
using System;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        public event EventHandler<InitializeRecordEventArgs> InitializeRecord;

        public event EventHandler<CellUpdatingEventArgs> CellUpdating;

        /// <summary>True when a handler cancelled the update.</summary>
        internal bool RaiseCellUpdating(Cell cell, object newValue)
        {
            var args = new CellUpdatingEventArgs(cell, newValue);
            CellUpdating?.Invoke(this, args);
            return args.Cancel;
        }
    }

    public partial class FieldLayoutSettings
    {
        public bool? AllowDelete { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellUpdatingEventArgs : System.Windows.RoutedEventArgs
    {
        public CellUpdatingEventArgs(Cell cell, object newValue)
        {
            Cell = cell;
            NewValue = newValue;
        }

        public Cell Cell { get; private set; }
        public object NewValue { get; private set; }
        public bool Cancel { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldSettings
    {
        public bool? AllowSummaries { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldLayoutSettings
    {
        public System.Windows.Style DataRecordPresenterStyle { get; set; }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldLayout
    {
        public string Description { get; set; }
    }
}
