/*
 * Creates the NC parameter tab page: the constructor names MMNCParam_Input_Param_ViewModel as its
 * view model type and then runs InitializeComponent to load the XAML layout.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Dialogs;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.NC_Params
{
  /// <summary>
  /// Interaction logic for MMNCParam_Input_Param.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgId("MMNCParam.MMNCParam_Input_Param")]
  public partial class MMNCParam_Input_Param : MMTabPage
  {
    public MMNCParam_Input_Param()
    {
      ViewModelType = typeof(MMNCParam_Input_Param_ViewModel);
      InitializeComponent();
    }
  }
}
