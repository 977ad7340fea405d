using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
  /// <summary>
  /// MM Form for the RPlug Conversion Integration page
  /// </summary>
  [ProgId("MMRplug.MMRPlug_Conver_Integ")]
  public partial class MMRPlug_Conver_Integ : MMTabPage
  {
      /// <summary>
      /// Create a new MM Form for the RPlug  Conversion Integration page
      /// </summary> 
      public MMRPlug_Conver_Integ()
      {
          // The view model type is set before InitializeComponent, so the page can know which view
          // model to build when its controls are created.
          ViewModelType = typeof(MMRPlug_Conver_Integ_ViewModel);
          InitializeComponent();
      }
    }
}
