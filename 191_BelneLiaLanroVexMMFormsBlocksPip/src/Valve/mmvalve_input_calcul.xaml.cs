/*
 * Code-behind for the valve calculation-options tab page. It is registered for COM under ProgId
 * MMValve.MMValve_Input_Calcul and linked to MMValve_Input_Calcul_ViewModel.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    /// <summary>
    /// Interaction logic for MMValve_Input_Calcul.xaml
    /// </summary>
    [ProgId("MMValve.MMValve_Input_Calcul")]
    public partial class MMValve_Input_Calcul : MMTabPage
    {
        public MMValve_Input_Calcul()
        {
            // As in the other pages, the view model type is set before InitializeComponent runs.
            ViewModelType = typeof(MMValve_Input_Calcul_ViewModel);
            InitializeComponent();
        }
    }
}
