/*
 * Code-behind for the vessel tab page: the constructor names MMPresRelief_Dynam1_Vessel_ViewModel
 * as the page's view-model type before the XAML content is built.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Interaction logic for MMPresRelief_Dynam1_Vessel.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Dynam1_Vessel")]
    public partial class MMPresRelief_Dynam1_Vessel : MMTabPage
    {
        public MMPresRelief_Dynam1_Vessel()
        {
            this.ViewModelType = typeof(MMPresRelief_Dynam1_Vessel_ViewModel);
            this.InitializeComponent();
        }
    }
}
