/*
 * Exposes one property-set list on a tab page, bound to the input node @main.Input.PV_PROP. The
 * static declaration holds the binding and the settings for creating a new set, and the instance
 * property reads its value through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary> MMRBatch_Report_VProp_ViewModel </summary>
    public class MMRBatch_Report_VProp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property (lstpPropSet_propset)
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_propset_Property = CxvPropertyDeclaration.Register("lstpPropSet_propset", typeof(MMRBatch_Report_VProp_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.PropSpecABWMod, DataPath = "@main.Input.PV_PROP", AllowSort = false, CreateNewPrompt = "Enter a name or accept default name for Property Set", CreateNewPromptResourceKey = "MMRBatch_Report_VProp_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_", CreateNewTitle = "New Property Set", CreateNewTitleResourceKey = "MMRBatch_Report_VProp_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set", CreateNewPrefix = "PS-" });

        /// <summary>
        /// No setter is declared, so the value is only read here through the declaration above.
        /// </summary>
        public object lstpPropSet_propset
        {
            get { return GetValue(lstpPropSet_propset_Property); }
        }


    }
}
