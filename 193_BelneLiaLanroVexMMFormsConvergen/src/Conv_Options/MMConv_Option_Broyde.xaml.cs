/*
 * Code-behind for the Broyde tab page: its constructor names MMConv_Option_Broyde_ViewModel as the
 * view model type, then calls InitializeComponent to load the markup.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{

    [global::System.Runtime.InteropServices.ProgIdAttribute("MMConv_Options.MMConv_Option_Broyde")]
    
    
    public partial class MMConv_Option_Broyde : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {

      public MMConv_Option_Broyde()
      {
        base.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Convergence.Conv_Options.MMConv_Option_Broyde_ViewModel);
        InitializeComponent();
      }
    }
}
