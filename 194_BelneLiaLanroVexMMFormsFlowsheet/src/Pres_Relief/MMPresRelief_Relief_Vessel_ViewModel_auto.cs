#pragma warning disable
using MM = BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
#pragma warning disable 1634, 1691

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// View model representing [MMPresRelief_Relief_Vessel].
    /// </summary>
    public partial class MMPresRelief_Relief_Vessel_ViewModel
    {
    }
}
