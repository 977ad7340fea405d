/*
 * Declares the view model for the reaction-set tab page: one read-only property registered with
 * the view-model framework, bound to "@main.Input.RXN_ID" and exposed as a block editor. The value
 * is read only through GetValue on the registered declaration, and no setter is defined.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    public class MMUser3_BlockoCo_Reac_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region Property definitions
        #region lstpRxnSet_rxnid
#pragma warning disable CS0109 // member does not hide an accessible member; new keyword not required
        /// <summary>
        /// This data path sits under Input, unlike the CC Nodes paths in the main form's view
        /// model. Sorting is disabled, and new entries get a default name beginning with "R-". Each
        /// prompt and title text is paired with a resource key that spells out the same words, so
        /// edit them together.
        /// </summary>
        new public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lstpRxnSet_rxnid_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lstpRxnSet_rxnid", typeof(MMUser3_BlockoCo_Reac_ViewModel),
            new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.BlockEditor,
                DataPath = "@main.Input.RXN_ID",
                AllowSort = false,
                CreateNewPrompt = "Enter a name or accept default name for Reaction Set",
                CreateNewPromptResourceKey = "MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_",
                CreateNewTitle = "New Reaction Set",
                CreateNewTitleResourceKey = "MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set",
                CreateNewPrefix = "R-"
            }); public object lstpRxnSet_rxnid { get { return GetValue(lstpRxnSet_rxnid_Property); } } 
#pragma warning restore CS0109 // member does not hide an accessible member; new keyword not required
        #endregion
        #endregion

      #region Tab page definitions
      #endregion

    }
}
