/*
 * Code-behind for the granulator result summary tab page, registered under a COM ProgId;
 * construction only sets the view-model type and loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    /// <summary>
    /// Interaction logic for MMGranulator_Result_Summary.xaml
    /// </summary>
    [ProgId("MMGranulator.MMGranulator_Result_Summary")]
    public partial class MMGranulator_Result_Summary : MMTabPage
    {
        public MMGranulator_Result_Summary()
        {
            // Set before InitializeComponent, in the same order as MMflubed_Input.
            this.ViewModelType = typeof(MMGranulator_Result_Summary_ViewModel);
            InitializeComponent();
        }
    }
}
