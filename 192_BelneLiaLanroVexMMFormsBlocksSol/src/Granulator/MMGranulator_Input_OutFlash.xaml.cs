/*
 * Code-behind for a tab page exposed under a COM ProgId. Its constructor names
 * MMGranulator_Input_OutFlash_ViewModel as the view model type, then loads the XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    [System.Runtime.InteropServices.ProgId("MMGranulator.MMGranulator_Input_OutFlash")]
    public partial class MMGranulator_Input_OutFlash : MMTabPage
    {
        public MMGranulator_Input_OutFlash()
        {
            this.ViewModelType = typeof(MMGranulator_Input_OutFlash_ViewModel);
            InitializeComponent();
        }
    }
}
