using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Effici_Compon_ViewModel : MMTabPageViewModel
    {
    }
}
