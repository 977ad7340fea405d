/*
 * Code-behind for a tab template exposed under a COM ProgID. Its only logic is the constructor,
 * which stores MMValve_Dynam_ViewModel as the view-model type and then loads the XAML content.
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
    [ProgId("MMValve.MMValve_Dynam")]
    public partial class MMValve_Dynam : MMTabTemplate
    {
        public MMValve_Dynam()
        {
            this.ViewModelType = typeof(MMValve_Dynam_ViewModel);
            InitializeComponent();
        }
    }
}
