using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model of the block options template. Declares no properties: its tabs carry no data bindings, so this class
    /// only supplies the page's view model type.
    /// </summary>
    public class MMRadfrac_BlockO_ViewModel : MMTabPageViewModel
    {
    }
}
