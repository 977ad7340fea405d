#pragma warning disable
using MM = BelneLia.LanroVex.MMControls;
using ExportScope = Microsoft.Practices.Composite.Modularity.ExportScope;
using RegistryScope = BelneLia.Visualisation.Controls.Support.Wpf.RegistryScope;
using RegistrySettings = BelneLia.Visualisation.Controls.Support.Wpf.RegistrySettings;
using WindowPosition = BelneLia.Visualisation.Controls.Support.Wpf.WindowPosition;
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
