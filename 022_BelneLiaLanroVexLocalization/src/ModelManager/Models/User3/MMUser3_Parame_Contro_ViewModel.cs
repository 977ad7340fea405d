using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  /// <summary>
  /// ViewModel for PARAMETER-Contrl Form
  /// </summary>
  [CxsModelGuid("38704ea6-561a-4870-8390-30c14cdce977")]
  [CxsDisplayName("User3_Parame_Contro")]
  public partial class MMUser3_Parame_Contro_ViewModel
  {
  }
}
