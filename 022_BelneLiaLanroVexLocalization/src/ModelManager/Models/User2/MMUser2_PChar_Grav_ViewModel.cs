/*
 * Builds the add-new prompt for this view model, unless the add has already been cancelled, and
 * returns it through the arguments object.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  /// <summary>
  /// ViewModel for Source for Gravity model 
  /// </summary>
  [CxsModelGuid("b4c0a540-f424-4b57-8503-eca492540c0f")]
  [CxsDisplayName("User2_PChar_Grav")]
  public partial class MMUser2_PChar_Grav_ViewModel
  {
    partial void OnAddNewPromptImplementation(MMUser2_PChar_Grav_ViewModel_CxvAddNewArgs args)
    {
      if(!args.Cancel)
      {
        try
        {
          var result = new CxvPromptResult();
          // One field, keyed by the localized stream label, starts with no value (null).
          result.Values.Add(Resources.MMUser2_PChar_Grav_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_, null);
          args.PromptResult = result;
        }
        catch (Exception ex)
        {
          // Any failure while building turns into a cancelled add carrying the exception's
          // message.
          args.Cancel = true;
          args.ErrorMessage = ex.Message;
        }
      }
    }
  }
}
