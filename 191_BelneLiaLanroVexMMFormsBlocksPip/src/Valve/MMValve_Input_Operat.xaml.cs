/*
 * Tab page class, exposed under a COM ProgId, that names MMValve_Input_Operat_ViewModel as its
 * view model type before loading its XAML markup.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    [System.Runtime.InteropServices.ProgId("MMValve.MMValve_Input_Operat")]
    public partial class MMValve_Input_Operat : MMTabPage
    {
        public MMValve_Input_Operat()
        {
            ViewModelType = typeof(MMValve_Input_Operat_ViewModel);
            this.InitializeComponent();
        }
    }
}
