using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  /// <summary>
  /// ViewModel for BLOCK.CO-REACT.CO-REACTIONS Form
  /// </summary>
  public partial class MMUser3_BlockoCo_Reac_ViewModel
  {
    /// <summary>
    ///AddNewPrompt for New Reaction Set 
    /// </summary>
    public static string MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_ { get { return Resources.MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_; } }

    /// <summary>
    ///TitleName for New Reaction Set 
    /// </summary>
    public static string MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set { get { return Resources.MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set; } }
  }
}
