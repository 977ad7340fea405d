/*
 * Code-behind for a tab page exposed under a COM ProgID. Its constructor stores
 * MMValve_Input_ValveP_ViewModel in the inherited ViewModelType property and then builds the
 * XAML-defined content.
 */
using System.Runtime.InteropServices;

using System.Resources;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Microsoft.Practices.Composite.Presentation.Commands;

using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    [ProgId("MMValve.MMValve_Input_ValveP")]
    public partial class MMValve_Input_ValveP : MMTabPage
    {
        public MMValve_Input_ValveP()
        {
            this.ViewModelType = typeof(MMValve_Input_ValveP_ViewModel);
            InitializeComponent();
        }
    }
}
