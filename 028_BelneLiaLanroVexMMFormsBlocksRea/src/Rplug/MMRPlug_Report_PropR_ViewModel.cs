/*
 * Binds the tab's single list picker to the PROPERTIES input path, where it is exposed as a
 * property-set variable. Sorting is turned off. When the user creates a new entry, the dialog uses
 * the given title and prompt and a name prefixed "PS-".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
  public class MMRPlug_Report_PropR_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Registered by string literal, so it must match the property name at 437.
    /// </summary>
    public static readonly CxvPropertyDeclaration lstpPropSet_propset_Property = CxvPropertyDeclaration.Register("lstpPropSet_propset", typeof (MMRPlug_Report_PropR_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      ExposeAs = CxvVariableTypeCode.PropertySet,
      DataPath = "@main.Input.PROPERTIES",
      AllowSort = new bool?(false),
      CreateNewPrompt = "Enter a name or accept default name for Property Set",
      CreateNewPromptResourceKey = "MMRPlug_Report_PropR_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n",
      CreateNewTitle = "New Property Set",
      CreateNewTitleResourceKey = "MMRPlug_Report_PropR_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set",
      CreateNewPrefix = "PS-"
    });

    public object lstpPropSet_propset
    {
      get { return GetValue(lstpPropSet_propset_Property); }
    }
  }
}
