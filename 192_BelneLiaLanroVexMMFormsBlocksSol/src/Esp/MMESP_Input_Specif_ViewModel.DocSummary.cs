#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    ///<summary>MMEsp.MMESP_Input_Specif View Model</summary>
    public partial class MMESP_Input_Specif_ViewModel : MMTabPageViewModel
    {
    }
}
