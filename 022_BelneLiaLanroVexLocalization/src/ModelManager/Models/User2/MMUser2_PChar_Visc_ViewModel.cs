/*
 * Handles both halves of an add-new prompt: OnAddNewPromptImplementation offers two empty fields
 * keyed by the localized stream and temperature labels, and OnPromptResultReturnedImplementation
 * reads the filled-in values back by those same keys into Stream_Name and T_Range. Both steps skip
 * their work when the arguments arrive already cancelled, and both turn any exception into a
 * cancel carrying its message.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  /// <summary>
  /// ViewModel for Source for Viscosity model 
  /// </summary>
  [CxsModelGuid("425c452b-386c-4cb8-a648-dea22be27994")]
  [CxsDisplayName("User2_PChar_Visc")]
  public partial class MMUser2_PChar_Visc_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_Visc_ViewModel_CxvAddNewArgs args)
    {
      if (!args.Cancel)
      {
        try
        {
          var result = new CxvPromptResult();
          result.Values.Add(Resources.MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_, null);
          result.Values.Add(Resources.MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_, null);
          args.PromptResult= result;
        }
        catch (Exception ex)
        {
          args.Cancel = true;
          args.ErrorMessage = ex.Message;
        }
      }
    }

    partial void OnPromptResultReturnedImplementation(CxvPropertyPromptResultArgs<MMUser2_PChar_Visc_ViewModel_CxvProperty_PromptResult> args)
    {
      if (!args.Cancel)
      {
        try
        {
          // These keys must match the ones added in OnAddNewPromptImplementation; a lookup that
          // throws is turned into a cancel by the catch below.
          args.TypedResult.Stream_Name = args.Result.Values[Resources.MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_];
          args.TypedResult.T_Range = args.Result.Values[Resources.MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_];
        }
        catch (Exception ex)
        {
          args.Cancel = true;
          args.ErrorMessage = ex.Message;
        }
      }
    }
  }
}
