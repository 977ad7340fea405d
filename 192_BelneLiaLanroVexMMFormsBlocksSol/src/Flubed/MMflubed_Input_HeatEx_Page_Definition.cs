/*
 * Tab page for the HeatEx input form, paired with MMflubed_Input_HeatEx_ViewModel, whose
 * declarations supply the values its controls show.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// Interaction logic for MMflubed_Input_HeatEx.xaml
    /// </summary>
    [ProgId("MMFlubed.MMflubed_Input_HeatEx")]
    public partial class MMflubed_Input_HeatEx : MMTabPage
    {
        public MMflubed_Input_HeatEx()
        {
            ViewModelType = typeof(MMflubed_Input_HeatEx_ViewModel); // Specify ViewModel Base type
            // ViewModelType is already set when this loads the XAML.
            InitializeComponent();
        }
    }
}
