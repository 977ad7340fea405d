/*
 * Tab page for the Gastri input form: its constructor records which view-model type the page uses,
 * then loads the layout declared in the page's XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// Interaction logic for MMflubed_Input_Gastri.xaml
    /// </summary>
    [ProgId("MMFlubed.MMflubed_Input_Gastri")]
    public partial class MMflubed_Input_Gastri : MMTabPage
    {
        public MMflubed_Input_Gastri()
        {
            ViewModelType = typeof(MMflubed_Input_Gastri_ViewModel); // Specify ViewModel Base type
            InitializeComponent();
        }
    }
}
