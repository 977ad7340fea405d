/*
 * Gives the open-file request a localized title from the resources; when the request arrives
 * already cancelled it is left untouched, so no title is set.
 */
using BelneLia.CydaRa.CxsViewModel.Attributes;
using BelneLia.LanroVex.Localization.Properties;


namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
  /// <summary>
  /// ViewModel for Setup Sheet for MCS model 
  /// </summary>
  [CxsModelGuid("b52f08b7-230f-4d80-a42c-9dfeb9264976")]
  [CxsDisplayName("User2_Setup_Subrou")]
  public partial class MMUser2_Setup_Subrou_ViewModel
  {
    partial void OpenFileImplementation(MMUser2_Setup_Subrou_ViewModel_CxvOpenFileArgs args)
    {
      if (!args.Cancel)
      {
        args.Title = Resources.MMUser2_Setup_Subrou_ViewModel_OpenFile_Title;
      }
    }
  }
}
