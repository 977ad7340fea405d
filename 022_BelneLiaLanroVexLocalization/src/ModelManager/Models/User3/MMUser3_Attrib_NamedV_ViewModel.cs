using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  /// <summary>
  /// ViewModel for ATTRIB-ATTRIBUTES Format Named Collection
  /// </summary>
  [CxsModelGuid("170d40d0-83fd-48e9-86ee-cc6b346bbf5d")]
  [CxsDisplayName("User3_Attrib_NamedV")]
  public partial class MMUser3_Attrib_NamedV_ViewModel
  {
  }
}
