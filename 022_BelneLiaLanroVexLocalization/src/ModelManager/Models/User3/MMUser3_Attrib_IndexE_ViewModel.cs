using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  /// <summary>
  /// ViewModel for ATTRIB-ATTRIBUTES Format Index Collection
  /// </summary>
  [CxsModelGuid("63be8c1b-f4bd-452a-bf8f-09affcbb86d2")]
  [CxsDisplayName("User3_Attrib_IndexE")]
  public partial class MMUser3_Attrib_IndexE_ViewModel
  {
  }
}
