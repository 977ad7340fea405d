/*
 * A COM-visible tab page that sets its view-model type, then loads its XAML-defined layout.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{

    [System.Runtime.InteropServices.ProgIdAttribute("MMRCSTR.MMRCSTR_HeatXfer_Config")]
    public partial class MMRCSTR_HeatXfer_ExtExchHeating : BelneLia.LanroVex.MMControls.MMTabPage
    {

        public MMRCSTR_HeatXfer_ExtExchHeating()
        {

            // Set before InitializeComponent, so the type is already assigned while the XAML
            // content loads.
            this.ViewModelType = typeof(MMRCSTR_HeatXfer_ExtExchHeating_ViewModel);
            this.InitializeComponent();
        }
    }
}
