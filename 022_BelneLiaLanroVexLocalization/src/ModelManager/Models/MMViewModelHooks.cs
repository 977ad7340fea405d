using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  // The hooks the model view models declare; each public method runs its hook and hands back the arguments it filled.
  public class MMUser2_PChar_Grav_ViewModel_CxvAddNewArgs : CxvAddNewArgs { }
  public class MMUser2_PChar_Prop_ViewModel_CxvAddNewArgs : CxvAddNewArgs { }
  public class MMUser2_PChar_TBP_ViewModel_CxvAddNewArgs : CxvAddNewArgs { }
  public class MMUser2_PChar_Visc_ViewModel_CxvAddNewArgs : CxvAddNewArgs { }
  public class MMUser2_Setup_Subrou_ViewModel_CxvOpenFileArgs : CxvOpenFileArgs { }

  /// <summary>
  /// A new viscosity row: the stream and the temperature range it is given for.
  /// </summary>
  public class MMUser2_PChar_Visc_ViewModel_CxvProperty_PromptResult
  {
    public string Stream_Name { get; set; }
    public string T_Range { get; set; }
  }

  public partial class MMUser2_PChar_Grav_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_Grav_ViewModel_CxvAddNewArgs args);
    public MMUser2_PChar_Grav_ViewModel_CxvAddNewArgs OnAddNewPrompt() { var args = new MMUser2_PChar_Grav_ViewModel_CxvAddNewArgs(); OnAddNewPromptImplementation(args); return args; }
  }

  public partial class MMUser2_PChar_Prop_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_Prop_ViewModel_CxvAddNewArgs args);
    public MMUser2_PChar_Prop_ViewModel_CxvAddNewArgs OnAddNewPrompt() { var args = new MMUser2_PChar_Prop_ViewModel_CxvAddNewArgs(); OnAddNewPromptImplementation(args); return args; }
  }

  public partial class MMUser2_PChar_TBP_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_TBP_ViewModel_CxvAddNewArgs args);
    public MMUser2_PChar_TBP_ViewModel_CxvAddNewArgs OnAddNewPrompt() { var args = new MMUser2_PChar_TBP_ViewModel_CxvAddNewArgs(); OnAddNewPromptImplementation(args); return args; }
  }

  public partial class MMUser2_PChar_Visc_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_Visc_ViewModel_CxvAddNewArgs args);
    partial void OnPromptResultReturnedImplementation(CxvPropertyPromptResultArgs<MMUser2_PChar_Visc_ViewModel_CxvProperty_PromptResult> args);
    public MMUser2_PChar_Visc_ViewModel_CxvAddNewArgs OnAddNewPrompt() { var args = new MMUser2_PChar_Visc_ViewModel_CxvAddNewArgs(); OnAddNewPromptImplementation(args); return args; }
    public CxvPropertyPromptResultArgs<MMUser2_PChar_Visc_ViewModel_CxvProperty_PromptResult> OnPromptResultReturned(CxvPromptResult result)
    {
      var args = new CxvPropertyPromptResultArgs<MMUser2_PChar_Visc_ViewModel_CxvProperty_PromptResult>(result);
      OnPromptResultReturnedImplementation(args);
      return args;
    }
  }

  public partial class MMUser2_Setup_Subrou_ViewModel
  {
    partial void OpenFileImplementation(MMUser2_Setup_Subrou_ViewModel_CxvOpenFileArgs args);
    public MMUser2_Setup_Subrou_ViewModel_CxvOpenFileArgs OpenFile() { var args = new MMUser2_Setup_Subrou_ViewModel_CxvOpenFileArgs(); OpenFileImplementation(args); return args; }
  }
}

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  public class MMUser3_Blocko_Eoopti_ViewModel_CxvAddNewArgs : CxvAddNewArgs { }

  public partial class MMUser3_Blocko_Eoopti_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser3_Blocko_Eoopti_ViewModel_CxvAddNewArgs args);
    public MMUser3_Blocko_Eoopti_ViewModel_CxvAddNewArgs OnAddNewPrompt() { var args = new MMUser3_Blocko_Eoopti_ViewModel_CxvAddNewArgs(); OnAddNewPromptImplementation(args); return args; }
  }
}
