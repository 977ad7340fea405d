using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model of the design stream page. Declares no properties: its controls carry no data bindings, so this class
    /// only supplies the page's view model type.
    /// </summary>
    public class MMRadfrac_Design_Stream_ViewModel : MMTabPageViewModel
    {
    }
}
