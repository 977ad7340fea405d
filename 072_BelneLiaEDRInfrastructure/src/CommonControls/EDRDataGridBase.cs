using Infragistics.Windows.DataPresenter;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Base of the EDR data grids: the Infragistics grid with the EDR controls' "what's this" help.
    /// </summary>
    public class EDRDataGridBase : XamDataGrid
    {
        protected void ShowWhatsThis(object dataContext)
        {
            EDRControlBase.ShowVariableHelp(dataContext);
        }
    }
}
