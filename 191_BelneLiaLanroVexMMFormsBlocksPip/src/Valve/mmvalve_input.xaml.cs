/*
 * Code-behind for the valve input tab template. The ProgId attribute exposes it to COM as
 * MMValve.MMValve_Input.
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
    /// Interaction logic for MMValve_Input.xaml
    /// </summary>
    [ProgId("MMValve.MMValve_Input")]
    public partial class MMValve_Input : MMTabTemplate
    {
      
        public MMValve_Input()
        {
            // Assigned before InitializeComponent, so the view model type is known when the markup
            // loads.
            ViewModelType = typeof(MMValve_Input_ViewModel);
            InitializeComponent();
        }
    }
}
