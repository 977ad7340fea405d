using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    /// <summary>
    /// View model for the catalyst tab; the page binds none of its own properties, so the tab
    /// page view model's data access serves it.
    /// </summary>
    public class MMPolymers_Charact_Catal_ViewModel : MMTabPageViewModel
    {
    }
}
