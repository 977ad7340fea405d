using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_ViewTree_DB_ViewModel:MMTabPageViewModel
    {
    
    }
}
