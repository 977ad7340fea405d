using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    /// <summary>
    /// Declares nothing of its own; the page XAML has no bindings, so MMTabPageViewModel supplies
    /// all it needs.
    /// </summary>
    public partial class MMRouteModel_In_Routes_ViewModel:MMTabPageViewModel
    {

    }
}
