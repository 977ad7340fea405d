/*
 * Builds a one-field add-new prompt when the add is not already cancelled and passes it back
 * through the arguments object.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  /// <summary>
  /// ViewModel for Source for True boiling point model 
  /// </summary>
  [CxsModelGuid("d3117f0d-cec8-45c9-bcc8-26b279d82533")]
  [CxsDisplayName("User2_PChar_TBP")]
  public partial class MMUser2_PChar_TBP_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_TBP_ViewModel_CxvAddNewArgs args)
    {
      if (!args.Cancel)
      {
        try
        {
          var result = new CxvPromptResult();
          // The single field is keyed by the localized stream label and has no preset value.
          result.Values.Add(Resources.MMUser2_PChar_TBP_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_, null);
          args.PromptResult = result;
        }
        catch (Exception ex)
        {
          // Any exception cancels the add and carries its message back.
          args.Cancel = true;
          args.ErrorMessage = ex.Message;
        }
      }
    }


  }
}
