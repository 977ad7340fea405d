/*
 * Declares the specification tab's view model, whose single property reads the input block path
 * and exposes it as an identifier value. Its create-new settings give the prompt and the dialog
 * title both as literal text and as resource keys, and set a "C-" prefix for new items.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Order
{
    public class MMConv_Order_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lspCvblock_var1_Property = CxvPropertyDeclaration.Register("lspCvblock_var1", typeof(MMConv_Order_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.IdentifierValue, DataPath = "@main.Input.CVBLOCK", CreateNewPrompt = "Enter ID:", CreateNewPromptResourceKey = "MMConv_Order_Specif_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_ID_", CreateNewTitle = "Create New Item", CreateNewTitleResourceKey = "MMConv_Order_Specif_ViewModel__CxvVariableProperty_CreateNewTitle_Create_New_Item", CreateNewPrefix = "C-" });
        public object lspCvblock_var1
        {
            get { return GetValue(lspCvblock_var1_Property); }
        }
    }
}
