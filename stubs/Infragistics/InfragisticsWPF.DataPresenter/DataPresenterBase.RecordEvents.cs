// Stand-in for the Infragistics.Windows.DataPresenter.DataPresenterBase hooks a derived grid overrides: a cell
// activated or about to be deactivated, a record initialized, a field layout initialized.
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase
    {
        protected virtual void OnCellActivated(CellActivatedEventArgs args)
        {
        }

        protected virtual void OnCellDeactivating(CellDeactivatingEventArgs args)
        {
        }

        protected virtual void OnInitializeRecord(InitializeRecordEventArgs args)
        {
            InitializeRecord?.Invoke(this, args);
        }

        protected virtual void OnFieldLayoutInitialized(FieldLayoutInitializedEventArgs args)
        {
        }
    }
}
