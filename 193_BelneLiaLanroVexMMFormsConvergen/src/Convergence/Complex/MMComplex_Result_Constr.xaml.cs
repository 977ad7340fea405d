/*
 * Code-behind for a tab page, exposed to COM under a ProgId, that sets
 * MMComplex_Result_Constr_ViewModel as its view model type before loading its markup.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    [ProgId("MMComplex.MMComplex_Result_Constr")]
    public partial class MMComplex_Result_Constr : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMComplex_Result_Constr()
        {
            this.ViewModelType = typeof(MMComplex_Result_Constr_ViewModel);
            this.InitializeComponent();
        }
    }
}
