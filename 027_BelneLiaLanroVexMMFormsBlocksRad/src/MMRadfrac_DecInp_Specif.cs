/*
 * Builds an input-specification tab whose view model binds fields to entries under "@main.Input".
 * One option group writes either TEMP or SUBCOOL to OPT_DEC_TEMP. Two value fields and a utility
 * combo box are enabled by nodes under "@main.CC Nodes". When custom user input is requested, the
 * view model publishes a combo-box population request and keeps any batch requests it gets back.
 * It then applies them once, the next time a watch on the utility id's option list reports a
 * change. Unload detaches and drops that watch.
 */
using System.Collections.Generic;


using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  public class MMRadfrac_DecInp_Specif_ViewModel : MMTabPageViewModel
  {

    
    public static readonly CxvPropertyDeclaration lbtuL2_SPEC_var1_Property = CxvPropertyDeclaration.Register("lbtuL2_SPEC_var1", typeof(MMRadfrac_DecInp_Specif_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Input.L2_SPEC.@id" });

    public object lbtuL2_SPEC_var1
    {
      get { return GetValue(lbtuL2_SPEC_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuL1_SPEC_var1_Property = CxvPropertyDeclaration.Register("lbtuL1_SPEC_var1", typeof(MMRadfrac_DecInp_Specif_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Input.L1_SPEC.@id" });

    public object lbtuL1_SPEC_var1
    {
      get { return GetValue(lbtuL1_SPEC_var1_Property); }
    }
    
    /// <summary>
    /// Each option sets the single variable ogrOPT_DEC_TEMP_display, mapped to OPT_DEC_TEMP.
    /// Choosing "Subcooled temperature:" stores TEMP, and choosing "Degrees subcooled:" stores
    /// SUBCOOL.
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrOPT_DEC_TEMP_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_DEC_TEMP_MultiMap", typeof(MMRadfrac_DecInp_Specif_ViewModel),                         new CxvMultiMapProperty(){
  Variables =  { new CxvMultiMapVariable() { Name = "ogrOPT_DEC_TEMP_display", DataPath = "@main.Input.OPT_DEC_TEMP.@id" } },
  Options =  { new CxvMultiMapOption() { Display = "Subcooled temperature:" , DisplayResourceKey="MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_",  Value="ogrOPT_DEC_TEMP_MultiMapOption_1" ,  Values =  { new CxvMultiMapValue() { Variable = "ogrOPT_DEC_TEMP_display", Value = "TEMP" } } }, new CxvMultiMapOption() { Display = "Degrees subcooled:" , DisplayResourceKey="MMRadfrac_DecInp_Specif_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_",  Value="ogrOPT_DEC_TEMP_MultiMapOption_2" ,  Values =  { new CxvMultiMapValue() { Variable = "ogrOPT_DEC_TEMP_display", Value = "SUBCOOL" } } } }
 });

    public object ogrOPT_DEC_TEMP_MultiMap
    {
      get { return GetValue(ogrOPT_DEC_TEMP_MultiMap_Property); }
    }
    
    /// <summary>
    /// This field is enabled only while the logical test on node DECA holds. The degrees field
    /// below uses DECB instead.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMRadfrac_DecInp_Specif_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Input.DEC_TEMP.@id" , IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.DECA.@id" } });

    public object lbtuTemp_var1
    {
      get { return GetValue(lbtuTemp_var1_Property); }
    }
    
    public static readonly CxvPropertyDeclaration lbtuDegsub_var1_Property = CxvPropertyDeclaration.Register("lbtuDegsub_var1", typeof(MMRadfrac_DecInp_Specif_ViewModel),                        new CxvVariableProperty() { DataPath = "@main.Input.DEC_DEGSUB.@id" , IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.DECB.@id" } });

    public object lbtuDegsub_var1
    {
      get { return GetValue(lbtuDegsub_var1_Property); }
    }
    
    /// <summary>
    /// The combo exposes the utility as an Id, does not show the default new-item dialog, and is
    /// enabled only by node DECUTL. Its path is the one watched in GetCustomUserInput.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBoxUtil_var1_Property = CxvPropertyDeclaration.Register("MMComboBoxUtil_var1", typeof(MMRadfrac_DecInp_Specif_ViewModel),                        new CxvVariableProperty() { ExposeAs=CxvVariableTypeCode.Id, DataPath = "@main.Input.DC_UTL_ID.@id" ,  ShowDefaultNewItemDialog=false , IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.DECUTL.@id" } });

    public object MMComboBoxUtil_var1
    {
      get { return GetValue(MMComboBoxUtil_var1_Property); }
    }

    // Associate with values in these list until we receive data.
    private List<CxsBatchRequest> _templatedValues;
    /// <summary>
    /// Created lazily by the first GetCustomUserInput that can expand the path, and set back to
    /// null in Unload.
    /// </summary>
    private ICxsDataWatch _watch;

    public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
    {
      base.GetCustomUserInput(args);
      // Without a container no event aggregator can be resolved, so nothing beyond the base call
      // happens.
      if (UnityContainer == null)
      {
        return;
      }

      // This guard keeps repeated calls from adding a second watch or handler. If the path does
      // not expand, no watch is made and the next call tries again.
      if (_watch == null)
      {
        string unityPath = ExpandDataPath("@main.Input.DC_UTL_ID.@id");
        if (unityPath != null)
        {
          _watch = CreateCxsWatch();
       
          _watch.AddWatch(unityPath, "option_list");

          _watch.ValuesChanged += _watch_ValuesChanged;
        }
      }

      // Add values for all ComboEdits.
      GetCustomUserInputEventArgs.CustomAction action = GetCustomUserInputEventArgs.CustomAction.ComboBoxPopulation;

      args.CustomUserAction = action;
      // A Parameters object supplied by the caller must itself be a Dictionary<string, object> for
      // the cast on the next line.
      if (args.Parameters == null)
      {
        args.Parameters = new Dictionary<string, object>();
      }
      ((Dictionary<string, object>)args.Parameters)["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;

      IEventAggregator eventAggregator = UnityContainer.Resolve<IEventAggregator>();
      // OtherInput is read right after Publish, so only a value already placed there by a
      // subscriber is picked up.
      eventAggregator.GetEvent<GetCustomUserInputEvent>().Publish(args);

      // This overwrites any earlier pending list. If OtherInput is not a List<CxsBatchRequest>,
      // the as cast leaves null and nothing is pending.
      _templatedValues = args.OtherInput as List<CxsBatchRequest>;
    }

    /// <summary>
    /// Pending requests go out together in one BatchSet and are then cleared, so later changes do
    /// not resend them. If there is no provider, they stay pending.
    /// </summary>
    private void _watch_ValuesChanged(object sender, System.EventArgs e)
    {
      if (_templatedValues != null && ResolvedCxsProvider != null)
      { 
        ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
        _templatedValues = null;
      }
    }

    public override void Unload()
    {
      // The handler is detached before the watch is unloaded. Clearing the field lets a later
      // GetCustomUserInput create a fresh watch.
      base.Unload();
      if (_watch != null)
      {
        _watch.ValuesChanged -= _watch_ValuesChanged;
        _watch.Unload();
        _watch = null;
      }
    }
  }
  [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_DecInp_Specif")]
  public partial class MMRadfrac_DecInp_Specif : MMTabPage
  {
    /// <summary>
    /// As on the results tab, the view model type is set before the components are initialized.
    /// </summary>
    public MMRadfrac_DecInp_Specif()
    {
      ViewModelType = typeof(MMRadfrac_DecInp_Specif_ViewModel);
      InitializeComponent();
    }
  }
}
