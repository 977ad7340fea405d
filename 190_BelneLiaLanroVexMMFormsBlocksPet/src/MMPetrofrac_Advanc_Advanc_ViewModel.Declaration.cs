using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// No bound properties are declared here, so the two scroll areas get no fields from this view
    /// model.
    /// </summary>
    public partial class MMPetrofrac_Advanc_Advanc_ViewModel : MMTabPageViewModel
    {
    }
}
