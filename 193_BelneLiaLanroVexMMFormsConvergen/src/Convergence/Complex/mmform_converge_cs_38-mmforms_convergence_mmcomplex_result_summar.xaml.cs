/*
 * Code-behind for the complex-method result summary tab page that binds it to
 * MMComplex_Result_Summar_ViewModel and registers it for COM under a ProgId.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex {

    [ProgId("MMComplex.MMComplex_Result_Summar")]
    public partial class MMComplex_Result_Summar : MMTabPage
    {
        public MMComplex_Result_Summar()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already in
            // place when the markup loads.
            this.ViewModelType = typeof(MMComplex_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
