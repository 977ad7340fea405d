/*
 * Code-behind for the Bobyqa tab page: its constructor sets MMConv_Option_Bobyqa_ViewModel as the
 * view model type, then calls InitializeComponent to load the page's markup.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{

    [global::System.Runtime.InteropServices.ProgIdAttribute("MMConv_Options.MMConv_Option_Bobyqa")]
    
    
    public partial class MMConv_Option_Bobyqa : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {

      public MMConv_Option_Bobyqa()
      {
        base.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Bobyqa_ViewModel);
        InitializeComponent();
      }
    }
}
