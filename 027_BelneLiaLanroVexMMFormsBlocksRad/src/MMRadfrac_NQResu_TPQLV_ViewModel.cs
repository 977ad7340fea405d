using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model of the NQ curve temperature, pressure and flow results page. Declares no properties: its controls carry no data bindings, so this class
    /// only supplies the page's view model type.
    /// </summary>
    public class MMRadfrac_NQResu_TPQLV_ViewModel : MMTabPageViewModel
    {
    }
}
