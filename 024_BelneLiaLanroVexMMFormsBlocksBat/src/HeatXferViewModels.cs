using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    // View models of the heat transfer pages and the user variables page. Their controls carry
    // no bindings of their own, so each page is served by the tab page view model as it is.

    public class MMBatchOp_HeatXfer_CoilsCooling_ViewModel : MMTabPageViewModel
    {
    }

    public class MMBatchOp_HeatXfer_CoilsHeating_ViewModel : MMTabPageViewModel
    {
    }

    public class MMBatchOp_HeatXfer_JacketCooling_ViewModel : MMTabPageViewModel
    {
    }

    public class MMBatchOp_HeatXfer_JacketHeating_ViewModel : MMTabPageViewModel
    {
    }

    public class MMBatchOp_HeatXfer_ProcSideHeatXferCoeff_ViewModel : MMTabPageViewModel
    {
    }

    public class MMBatchOp_User_Variab_ViewModel : MMTabPageViewModel
    {
    }
}
