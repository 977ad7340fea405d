using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// View model for the property method specification tab; the page binds none of its own
    /// properties, so the tab page view model's data access serves it.
    /// </summary>
    public class MMPCProp_Spec_Spec_ViewModel : MMTabPageViewModel
    {
    }
}
