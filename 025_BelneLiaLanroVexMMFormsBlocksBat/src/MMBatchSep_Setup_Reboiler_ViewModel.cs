/*
 * Exposes the reboiler setup tab's bindable values as read-only properties, each of which reads
 * its current value through GetValue from a static declaration registered against this type. Each
 * declaration ties a property name to a data path under @main.Input and may add an enable test
 * under @main.CC Nodes, a basis path, or an option table that maps a chosen entry onto stored
 * values. GetCustomUserInput lazily creates a watch on the REB_UTIL option list, publishes a modal
 * request through the event aggregator and keeps any batch requests it gets back. When the watched
 * list next changes, the handler writes those pending requests in one batch and clears them.
 * Unload detaches and drops the watch.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Every getter pairs with the static declaration registered right after it, so a new field
    /// needs both, with the same name string and this type as owner.
    /// </summary>
    public class MMBatchSep_Setup_Reboiler_ViewModel : MMTabPageViewModel
    {
        public object MMComboBoxPotOrient
        {
            get
            {
                // The property has no backing field and no setter; its value is looked up in the
                // base class through the declaration.
                return GetValue(MMComboBoxPotOrient_Property);
            }
        }
       /// <summary>
       /// Binds the orientation input as a plain variable shown with the template display case, and
       /// the two head-type combos below repeat this setup.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBoxPotOrient_Property = CxvPropertyDeclaration.Register(
                    "MMComboBoxPotOrient",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.ORIENTATION"){
                        ExposeAs = CxvVariableTypeCode.PlainVariable,
                        DisplayedCase = CxsDisplayedCase.Template
                    }
                );
        public object MMComboBoxPotTypeTop
        {
            get
            {
                return GetValue(MMComboBoxPotTypeTop_Property);
            }
        }
       public static readonly CxvPropertyDeclaration MMComboBoxPotTypeTop_Property = CxvPropertyDeclaration.Register(
                    "MMComboBoxPotTypeTop",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.TOPHEAD"){
                        ExposeAs = CxvVariableTypeCode.PlainVariable,
                        DisplayedCase = CxsDisplayedCase.Template
                    }
                );
        public object MMComboBoxPotTypeBottom
        {
            get
            {
                return GetValue(MMComboBoxPotTypeBottom_Property);
            }
        }
       /// <summary>
       /// Unlike the top head combo, the bottom head combo also carries an enable test, RSPEC1
       /// under CC Nodes.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBoxPotTypeBottom_Property = CxvPropertyDeclaration.Register(
                    "MMComboBoxPotTypeBottom",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.BOTTOMHEAD"){
                        ExposeAs = CxvVariableTypeCode.PlainVariable,
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC1"),
                        DisplayedCase = CxsDisplayedCase.Template
                    }
                );
        public object ogrGeoSpec_MultiMap
        {
            get
            {
                return GetValue(ogrGeoSpec_MultiMap_Property);
            }
        }
       /// <summary>
       /// Each option carries a single CxvMultiMapValue for the ogrGeoSpec variable, so choosing
       /// one sets only GEOMETRYSPEC. For example, the second option writes DV. The option Value
       /// strings only name the entries within this map.
       /// </summary>
       public static readonly CxvPropertyDeclaration ogrGeoSpec_MultiMap_Property = CxvPropertyDeclaration.Register(
                    "ogrGeoSpec_MultiMap",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvMultiMapProperty {
                        Variables = {
                            new CxvMultiMapVariable{ Name = "ogrGeoSpec", DataPath = "@main.Input.GEOMETRYSPEC" }
                        },
                        Options = {
                            new CxvMultiMapOption{ Display = "Diamter and height", Value = "ogrGeoSpec_MultiMapOption_1", Values = {
                                new CxvMultiMapValue{ Variable = "ogrGeoSpec", Value = "DL" }
                                }},
                            new CxvMultiMapOption{ Display = "Diamter and volume", Value = "ogrGeoSpec_MultiMapOption_2", Values = {
                                new CxvMultiMapValue{ Variable = "ogrGeoSpec", Value = "DV" }
                                }},
                            new CxvMultiMapOption{ Display = "Height and volume", Value = "ogrGeoSpec_MultiMapOption_3", Values = {
                                new CxvMultiMapValue{ Variable = "ogrGeoSpec", Value = "LV" }
                                }}
                        }
                    }
                );
        public object lbtuDiamter
        {
            get
            {
                return GetValue(lbtuDiamter_Property);
            }
        }
       /// <summary>
       /// The D, L and V inputs each carry their own enable test, RSPEC2 to RSPEC4, so whether each
       /// one accepts input follows those tests and nothing computed in this class.
       /// </summary>
       public static readonly CxvPropertyDeclaration lbtuDiamter_Property = CxvPropertyDeclaration.Register(
                    "lbtuDiamter",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.D"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC2")
                    }
                );
        public object lbtuLength
        {
            get
            {
                return GetValue(lbtuLength_Property);
            }
        }
       public static readonly CxvPropertyDeclaration lbtuLength_Property = CxvPropertyDeclaration.Register(
                    "lbtuLength",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.L"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC3")
                    }
                );
        public object lbtuVolume
        {
            get
            {
                return GetValue(lbtuVolume_Property);
            }
        }
       public static readonly CxvPropertyDeclaration lbtuVolume_Property = CxvPropertyDeclaration.Register(
                    "lbtuVolume",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.V"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC4")
                    }
                );
        public object lbtuConeHeight
        {
            get
            {
                return GetValue(lbtuConeHeight_Property);
            }
        }
       /// <summary>
       /// Cone height and the two head radius ratios follow the same pattern with the tests RSPEC5
       /// to RSPEC7.
       /// </summary>
       public static readonly CxvPropertyDeclaration lbtuConeHeight_Property = CxvPropertyDeclaration.Register(
                    "lbtuConeHeight",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.CONEHEIGHT"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC5")
                    }
                );
        public object lbtuDishRadiusRatio
        {
            get
            {
                return GetValue(lbtuDishRadiusRatio_Property);
            }
        }
       public static readonly CxvPropertyDeclaration lbtuDishRadiusRatio_Property = CxvPropertyDeclaration.Register(
                    "lbtuDishRadiusRatio",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.FD"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC6")
                    }
                );
        public object lbtuKnuckleRadiusRatio
        {
            get
            {
                return GetValue(lbtuKnuckleRadiusRatio_Property);
            }
        }
       public static readonly CxvPropertyDeclaration lbtuKnuckleRadiusRatio_Property = CxvPropertyDeclaration.Register(
                    "lbtuKnuckleRadiusRatio",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.KD"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.RSPEC7")
                    }
                );
        public object txtVessleID
        {
            get
            {
                return GetValue(txtVessleID_Property);
            }
        }
       /// <summary>
       /// The vessel ID and description declarations carry no enable test, so their state is not
       /// tied to any CC Nodes value.
       /// </summary>
       public static readonly CxvPropertyDeclaration txtVessleID_Property = CxvPropertyDeclaration.Register(
                    "txtVessleID",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.VESSELID")
                );
        public object txtVessleDescription
        {
            get
            {
                return GetValue(txtVessleDescription_Property);
            }
        }
       public static readonly CxvPropertyDeclaration txtVessleDescription_Property = CxvPropertyDeclaration.Register(
                    "txtVessleDescription",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.VDESCRIPTION")
                );
        public object fraFlow_Rate_state
        {
            get
            {
                return GetValue(fraFlow_Rate_state_Property);
            }
        }
       /// <summary>
       /// This group box declaration has no data path of its own. It only carries the THRBA enable
       /// test for the flow-rate frame.
       /// </summary>
       public static readonly CxvPropertyDeclaration fraFlow_Rate_state_Property = CxvPropertyDeclaration.Register(
                    "fraFlow_Rate_state",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvGroupBoxProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.THRBA")
                    }
                );
        public object lbtuTH_FLOW_var1
        {
            get
            {
                return GetValue(lbtuTH_FLOW_var1_Property);
            }
        }
       /// <summary>
       /// BasisPath points at TH_BASIS, so the flow value is paired with the basis stored under
       /// that path.
       /// </summary>
       public static readonly CxvPropertyDeclaration lbtuTH_FLOW_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuTH_FLOW_var1",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.TH_FLOW"){
                        BasisPath = "@main.Input.TH_BASIS"
                    }
                );
        public object fraOut_Condition_state
        {
            get
            {
                return GetValue(fraOut_Condition_state_Property);
            }
        }
       /// <summary>
       /// Like the flow-rate frame, this group box holds only an enable test, here THRBB, for the
       /// outlet-condition frame.
       /// </summary>
       public static readonly CxvPropertyDeclaration fraOut_Condition_state_Property = CxvPropertyDeclaration.Register(
                    "fraOut_Condition_state",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvGroupBoxProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.THRBB")
                    }
                );
        public object spcOutlet
        {
            get
            {
                return GetValue(spcOutlet_Property);
            }
        }
       /// <summary>
       /// Each of the three spec options names its own data path. The three variable properties
       /// that follow bind those same paths (TH_TEMP, TH_DELT and TH_VFRAC), so changing an
       /// option's path means changing its matching property too.
       /// </summary>
       public static readonly CxvPropertyDeclaration spcOutlet_Property = CxvPropertyDeclaration.Register(
                    "spcOutlet",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvSpecProperty()
                    {
                        Options = {
                            new CxvSpecOption{ Display = "Temperature", DisplayResourceKey = "MMBatchSep_Setup_Reboiler_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TH_TEMP" },
                            new CxvSpecOption{ Display = "Temperature change", DisplayResourceKey = "MMBatchSep_Setup_Reboiler_ViewModel__CxvSpecOption_Display_Temperature_change", DataPath = "@main.Input.TH_DELT" },
                            new CxvSpecOption{ Display = "Vapor fraction", DisplayResourceKey = "MMBatchSep_Setup_Reboiler_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.TH_VFRAC" }
                        }
                    }
                );
        public object spcOutlet_TH_TEMP
        {
            get
            {
                return GetValue(spcOutlet_TH_TEMP_Property);
            }
        }
       public static readonly CxvPropertyDeclaration spcOutlet_TH_TEMP_Property = CxvPropertyDeclaration.Register(
                    "spcOutlet_TH_TEMP",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.TH_TEMP")
                );
        public object spcOutlet_TH_DELT
        {
            get
            {
                return GetValue(spcOutlet_TH_DELT_Property);
            }
        }
       public static readonly CxvPropertyDeclaration spcOutlet_TH_DELT_Property = CxvPropertyDeclaration.Register(
                    "spcOutlet_TH_DELT",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.TH_DELT")
                );
        public object spcOutlet_TH_VFRAC
        {
            get
            {
                return GetValue(spcOutlet_TH_VFRAC_Property);
            }
        }
       public static readonly CxvPropertyDeclaration spcOutlet_TH_VFRAC_Property = CxvPropertyDeclaration.Register(
                    "spcOutlet_TH_VFRAC",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.TH_VFRAC")
                );
        public object lbtuTH_PRES_var1
        {
            get
            {
                return GetValue(lbtuTH_PRES_var1_Property);
            }
        }
       /// <summary>
       /// Pressure shares the THRB3 enable test with the circulation option group below, so both
       /// follow the same test.
       /// </summary>
       public static readonly CxvPropertyDeclaration lbtuTH_PRES_var1_Property = CxvPropertyDeclaration.Register(
                    "lbtuTH_PRES_var1",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.TH_PRES"){
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.THRB3")
                    }
                );
        public object cboReturn_Conv_var1
        {
            get
            {
                return GetValue(cboReturn_Conv_var1_Property);
            }
        }
       /// <summary>
       /// Bound to REB_UTIL, the same path whose option_list GetCustomUserInput watches.
       /// ShowDefaultNewItemDialog is set to false for this combo.
       /// </summary>
       public static readonly CxvPropertyDeclaration cboReturn_Conv_var1_Property = CxvPropertyDeclaration.Register(
                    "cboReturn_Conv_var1",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvVariableProperty("@main.Input.REB_UTIL")
                    {
                        ExposeAs = CxvVariableTypeCode.PlainVariable,
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.THRB2"),
                        ShowDefaultNewItemDialog = false
                    }
                );
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }
       /// <summary>
       /// Writes 1, 2 or 3 to TSR_CONFIG, depending on the chosen circulation option. Its display
       /// resource keys carry the MMRadfrac_Setup_RebType_ViewModel prefix, not this class name, so
       /// lookups by those keys go under that prefix.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
                    "MMOptionGroup1_MultiMap",
                    typeof(MMBatchSep_Setup_Reboiler_ViewModel),
                    new CxvMultiMapProperty {
                        IsEnabledCondition = new CxvLogicalTest("@main.CC Nodes.THRB3"),

                        Variables = {
                            new CxvMultiMapVariable{ Name = "MMOptionGroup1_var1", DataPath = "@main.Input.TSR_CONFIG" }
                        },
                        Options = {
                            new CxvMultiMapOption{ Display = "Circulation without baffle", DisplayResourceKey = "MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_without_baffle", Value = "MMOptionGroup1_MultiMapOption_1", Values = {
                                new CxvMultiMapValue{ Variable = "MMOptionGroup1_var1", Value = "1" }
                                }},
                            new CxvMultiMapOption{ Display = "Circulation with baffle", DisplayResourceKey = "MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_baffle", Value = "MMOptionGroup1_MultiMapOption_2", Values = {
                                new CxvMultiMapValue{ Variable = "MMOptionGroup1_var1", Value = "2" }
                                }},
                            new CxvMultiMapOption{ Display = "Circulation with auxiliary baffle", DisplayResourceKey = "MMRadfrac_Setup_RebType_ViewModel__CxvMultiMapOption_Display_Circulation_with_auxiliary_baffle", Value = "MMOptionGroup1_MultiMapOption_3", Values = {
                                new CxvMultiMapValue{ Variable = "MMOptionGroup1_var1", Value = "3" }
                                }}
                        }
                    }
                );
                #region Radfrac Reboiler WorkeFlow Command
                private void cmdRebWizard_CommandExecute(object parameter)
                {
                    //Get the Radfract block ID
                    var blockID = ExpandDataPathAndGet("@main", "display_name").ToString();
                    //Get the analysis node
                    var analysisNode = ResolveParameter("main").ToString();
                    //Launch the Reboiler wizard
                    this.GxColumnHXIntegration(analysisNode, "RADFRAC", blockID);
                }
                #endregion

                /// <summary>
                /// Created by the first GetCustomUserInput call that can expand the REB_UTIL path,
                /// and released by Unload. While it is null, each later call tries again.
                /// </summary>
                private ICxsDataWatch _watch;

                /// <summary>
                /// Holds the batch requests returned by the last modal request. It is overwritten
                /// on every GetCustomUserInput that gets past the container check, including with
                /// null, and is cleared once the requests have been applied.
                /// </summary>
                private List<CxsBatchRequest> _templatedValues;

                /// <summary>
                /// Sets up the watch if needed, marks the request as a modal with custom handling,
                /// adds the node type to its parameters, publishes it, and then keeps whatever
                /// batch requests came back for the watch handler to apply.
                /// </summary>
                public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
                {
                    base.GetCustomUserInput(args);

                    // Without a container there is no event aggregator to publish through. The
                    // method therefore stops after the base call, and neither the watch nor the
                    // modal request is set up.
                    if (UnityContainer == null)
                    {
                        return;
                    }

                    if (_watch == null)
                    {
                        string dataPath = ExpandDataPath("@main.Input.REB_UTIL");
                        // When the path does not expand, _watch stays null and the next call
                        // retries.
                        if (dataPath != null)
                        {
                            _watch = CreateCxsWatch();
                            _watch.AddWatch(dataPath, "option_list");
                            // Only the option_list attribute of REB_UTIL is watched. A change to
                            // it is what triggers writing the pending batch.
                            _watch.ValuesChanged += _watch_ValuesChanged;
                        }
                    }

                    args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.OpenModalWithCustom;

                    if (args.Parameters == null)
                    {
                        // Parameters may arrive null. Creating the dictionary only in that case
                        // keeps any entries already present when NodeType is added.
                        args.Parameters = new Dictionary<string, object>();
                    }
                    // The as cast stores null when the type value of @main is not a string.
                    args.Parameters["NodeType"] =  ExpandDataPathAndGet("@main", "type") as string;
                    UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
                    // OtherInput is read right after Publish, so results only count if a
                    // subscriber filled it before Publish returned. Anything other than a
                    // List<CxsBatchRequest> gives null here and drops any earlier pending values.
                    _templatedValues = args.OtherInput as List<CxsBatchRequest>;
                }

                /// <summary>
                /// Applies the pending requests on the first option list change after a modal
                /// request. For example, if the dialog returned two requests and REB_UTIL's
                /// option_list then changes, both are sent in one BatchSet and the field goes back
                /// to null. If ResolvedCxsProvider is null, the values stay pending for a later
                /// change.
                /// </summary>
                private void _watch_ValuesChanged(object sender, EventArgs e)
                {
                    if (_templatedValues != null && ResolvedCxsProvider != null)
                    {
                        // ToArray hands the list's current contents to the batch request data.
                        // Nulling the field afterwards stops further option list changes from
                        // applying the same values again.
                        ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                        _templatedValues = null;
                    }
                }

                public override void Unload()
                {
                    base.Unload();

                    if (_watch != null)
                    {
                        // The handler is removed before the watch is unloaded, so no ValuesChanged
                        // call reaches this view model during teardown. Nulling the field lets a
                        // later GetCustomUserInput build a new watch.
                        _watch.ValuesChanged -= _watch_ValuesChanged;
                        _watch.Unload();
                        _watch = null;
                    }
                }
    }
}
