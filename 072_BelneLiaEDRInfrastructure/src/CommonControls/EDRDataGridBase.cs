using System.Windows.Data;
using Infragistics.Windows.DataPresenter;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Base of the EDR data grids: the Infragistics grid with the EDR controls' "what's this" help, whose
    /// records are the rows of its grid view model's GridData (the record index is the row index).
    /// </summary>
    public class EDRDataGridBase : XamDataGrid
    {
        public EDRDataGridBase()
        {
            SetBinding(DataSourceProperty, new Binding("GridData.DefaultView"));
        }

        protected void ShowWhatsThis(object dataContext)
        {
            EDRControlBase.ShowVariableHelp(dataContext);
        }
    }
}
