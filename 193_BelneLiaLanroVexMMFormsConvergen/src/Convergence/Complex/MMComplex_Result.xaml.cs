/*
 * Code-behind for the outer tab template, exposed to COM under a ProgId, that sets
 * MMComplex_Result_ViewModel as its view model type.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    [ProgId("MMComplex.MMComplex_Result")]
    public partial class MMComplex_Result : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMComplex_Result()
        {
            this.ViewModelType = typeof(MMComplex_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
