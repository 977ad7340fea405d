using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.Userdef
{
  /// <summary>
  /// ViewModel for REACTIONS form
  /// </summary>
  [CxsModelGuid("a1ec00f9-929c-460f-a5ff-0b03b55f3be1")]
  [CxsDisplayName("Userdef_Input_Kineti")]
  public partial class MMUserdef_Input_Kineti_ViewModel
  {
  }
}
