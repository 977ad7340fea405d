using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// This view model adds nothing to MMTabPageViewModel, so the vapor-flow page's controls have
    /// no bound properties of their own.
    /// </summary>
    public partial class MMMultifrac_FlwSpe_VapFlw_ViewModel : MMTabPageViewModel
    {
    }
}
