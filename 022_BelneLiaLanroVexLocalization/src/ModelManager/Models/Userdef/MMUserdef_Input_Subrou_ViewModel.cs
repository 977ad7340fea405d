using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.Userdef
{
  /// <summary>
  /// ViewModel for RPLUG Input&Subrou Form
  /// </summary>
  [CxsModelGuid("d37a5b3d-11fc-4050-b4b6-0adb0cfb87fd")]
  [CxsDisplayName("Userdef_Input_Subrou")]
  public partial class MMUserdef_Input_Subrou_ViewModel
  {
  }
}
