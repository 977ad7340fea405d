using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    /// <summary>
    /// View model of the fractional efficiency results page; the page's grid binds no property of
    /// its own, so it declares none.
    /// </summary>
    public class MMVscrub_Result_Frac_ViewModel : MMTabPageViewModel
    {
    }
}
