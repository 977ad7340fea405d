/*
 * Builds the add-new prompt for this view model, unless the add has already been cancelled, and
 * passes it back through the arguments object.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  /// <summary>
  /// ViewModel for Props Sheet for PCHAR model 
  /// </summary>
  [CxsModelGuid("3cbd1218-d1cd-4b94-b972-f44629afeb7f")]
  [CxsDisplayName("User2_PChar_Prop")]
  public partial class MMUser2_PChar_Prop_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_Prop_ViewModel_CxvAddNewArgs args)
    {
      if (!args.Cancel)
      {
        try
        {
          var result = new CxvPromptResult();
          // Two fields are added in order, stream then type, each keyed by its localized label and
          // starting empty (null).
          result.Values.Add(Resources.MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_, null);
          result.Values.Add(Resources.MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_, null);
          args.PromptResult= result;
        }
        catch (Exception ex)
        {
          // A failure cancels the add and reports the exception's message.
          args.Cancel = true;
          args.ErrorMessage = ex.Message;
        }
      }
    }
  }
}
