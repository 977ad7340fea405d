/*
 * Code-behind for a tab page, exposed to COM under a ProgId, that sets
 * MMComplex_Result_Manipu_ViewModel as its view model type before loading its markup.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    [ProgId("MMComplex.MMComplex_Result_Manipu")]
    public partial class MMComplex_Result_Manipu : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMComplex_Result_Manipu()
        {
            this.ViewModelType = typeof(MMComplex_Result_Manipu_ViewModel);
            this.InitializeComponent();
        }
    }
}
