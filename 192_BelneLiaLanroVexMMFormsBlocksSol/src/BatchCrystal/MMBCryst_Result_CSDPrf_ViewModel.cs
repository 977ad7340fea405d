using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    /// <summary>
    /// Declares no bound properties, so the page's controls get no paths from this view model.
    /// </summary>
    public partial class MMBCryst_Result_CSDPrf_ViewModel : MMTabPageViewModel
    {
    }
}
