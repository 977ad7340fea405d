using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  /// <summary>
  /// MMUser2_PChar_Prop_ViewModel class
  /// </summary>
  public partial class MMUser2_PChar_Prop_ViewModel
  {
    /// <summary>
    ///AddNewPrompt  
    /// </summary>
    public static string MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ { get { return Resources.MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_; } }

    /// <summary>
    ///AddNewPrompt  
    /// </summary>
    public static string MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_ { get { return Resources.MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_; } }
  }
}
