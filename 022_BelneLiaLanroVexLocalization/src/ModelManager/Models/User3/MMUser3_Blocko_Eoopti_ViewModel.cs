/*
 * Unless the add is already cancelled, builds a one-field add-new prompt and returns it through
 * the arguments.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  /// <summary>
  /// ViewModel for BLOCK.E-Option Simulator.Options.Optimization Form
  /// </summary>
  [CxsModelGuid("db023976-a55a-4f2e-bbc5-4f601aff1e39")]
  [CxsDisplayName("User3_Blocko_Eoopti")]
  public partial class MMUser3_Blocko_Eoopti_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser3_Blocko_Eoopti_ViewModel_CxvAddNewArgs args)
    {
      if (!args.Cancel)
      {
        var result = new CxvPromptResult();
        // The localized short name serves as both key and initial value, so the field starts
        // filled with its own label; no catch surrounds this, so exceptions propagate to the
        // caller.
        result.Values.Add(MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName, MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName);
        args.PromptResult = result;
      }
    }
  }
}
