/*
 * Code-behind for the Broyden diagnostics tab page that pairs it with MMBroyden_Diagno_ViewModel
 * and exposes it to COM under a ProgId.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden {
    [ProgId("MMBroyden.MMBroyden_Diagno")]
    public partial class MMBroyden_Diagno : MMTabPage
    {
        public MMBroyden_Diagno()
        {
            this.ViewModelType = typeof(MMBroyden_Diagno_ViewModel);
            InitializeComponent();
        }
    }
}
