using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.Userdef
{
  /// <summary>
  /// ViewModel for BTU-STOICH-DIRECT form on the Physical Properties - Data Sources - User Routine Inputs tab
  /// </summary>
  [CxsModelGuid("a1f3e184-16f9-4c4a-8a70-332c276e7fd8")]
  [CxsDisplayName("Userdef_Input_Stoich")]
  public partial class MMUserdef_Input_Stoich_ViewModel
  {
  }
}
