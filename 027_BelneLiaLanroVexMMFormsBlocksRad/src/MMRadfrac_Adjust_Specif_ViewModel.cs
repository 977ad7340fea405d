/*
 * Binds the Adjust page's controls to data paths under @main.Input and works out the unit of
 * measure to show for the chosen adjustment type. The static constructor registers each property
 * once; some carry a visibility test on a CC Nodes path, and the instance getters just read them
 * back through GetValue. When the type combo's Value changes, or the page data is refreshed,
 * OnUOMChanged is queued on the dispatcher. It maps the VARTYPE code to an Input node, reads that
 * node's Uom attribute as an index, and looks up the unit name in the active unit set's Unit-Types
 * list. It publishes the result as the UOM parameter, or clears it through ResetUOM. MainNode and
 * TopNode are resolved lazily and cached, and _currentUOM remembers the last published unit.
 */
using System;
using System.Linq;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Business logic for Adjust page
	/// </summary>
    public class MMRadfrac_Adjust_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Declarations are assigned once in the static constructor, and each one is shared by
		/// every instance of this view model.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboVARY_STREAM_var1_Property;
		public static readonly CxvPropertyDeclaration spnVARY_STAGE2_var1_Property;
		public static readonly CxvPropertyDeclaration cboType_0_MultiMap_Property;
		public static readonly CxvPropertyDeclaration spnVARY_STAGE_var1_Property;
		public static readonly CxvPropertyDeclaration cboVARY_IC_STRM_var1_Property;
		public static readonly CxvPropertyDeclaration spnVARY_STAGE1_var1_Property;
		public static readonly CxvPropertyDeclaration cboVRYSDSTRM_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuStep2_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuUB_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuLB_var1_Property;
		/// <summary>
		/// Both UOM declarations are bound to the same "UOM" parameter, so both controls show
		/// whatever unit OnUOMChanged publishes.
		/// </summary>
		public static CxvPropertyDeclaration MMComboBox1_1_UOM_Property;
		public static CxvPropertyDeclaration MMComboBox1_0_UOM_Property;
		public static readonly CxvPropertyDeclaration description_var_Property;

		public object cboVARY_STREAM_var1
		{
			get { return GetValue(cboVARY_STREAM_var1_Property); }
		}
		
		public object spnVARY_STAGE2_var1
		{
			get { return GetValue(spnVARY_STAGE2_var1_Property); }
		}
		
		public object cboType_0_MultiMap
		{
			get { return GetValue(cboType_0_MultiMap_Property); }
		}
		
		public object spnVARY_STAGE_var1
		{
			get { return GetValue(spnVARY_STAGE_var1_Property); }
		}
		
		public object cboVARY_IC_STRM_var1
		{
			get { return GetValue(cboVARY_IC_STRM_var1_Property); }
		}
		
		public object spnVARY_STAGE1_var1
		{
			get { return GetValue(spnVARY_STAGE1_var1_Property); }
		}
		
		public object cboVRYSDSTRM_var1
		{
			get { return GetValue(cboVRYSDSTRM_var1_Property); }
		}
		
		public object lbtuStep2_var1
		{
			get { return GetValue(lbtuStep2_var1_Property); }
		}
		
		public object lbtuUB_var1
		{
			get { return GetValue(lbtuUB_var1_Property); }
		}
		
		public object lbtuLB_var1
		{
			get { return GetValue(lbtuLB_var1_Property); }
		}
		
		public object MMComboBox1_1_UOM
		{
			get { return GetValue(MMComboBox1_1_UOM_Property); }
		}
		
		public object MMComboBox1_0_UOM
		{
			get { return GetValue(MMComboBox1_0_UOM_Property); }
		}
		
		public object description_var
		{
			get { return GetValue(description_var_Property); }
		}
		
		static MMRadfrac_Adjust_Specif_ViewModel()
		{
			// PairData exposure is used for the stream pickers; the control is shown only when the
			// logical test on the VYFLOW CC node holds.
			cboVARY_STREAM_var1_Property = CxvPropertyDeclaration.Register("cboVARY_STREAM_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.PairData,
					DataPath = "@main.Input.VARY_STREAM.@id",
					IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VYFLOW.@id" }
				});

			// VARY_STAGE2 and VARY_STAGE1 use the same VYSSES test, so the two stage spinners
			// appear and hide together.
			spnVARY_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnVARY_STAGE2_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvVariableProperty {
					DataPath = "@main.Input.VARY_STAGE2.@id",
					IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VYSSES.@id" }
				});

			// Each option writes its Value string into VARTYPE, and the stored VARTYPE selects the
			// option shown. These codes are the strings matched by the switch in OnUOMChanged.
			// Codes with no case there, such as "RR" or "MURPHREE", end with the UOM cleared.
			cboType_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboType_0_MultiMap", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvMultiMapProperty {
					Variables = 
					{
						new CxvMultiMapVariable {Name = "cboType_0_var1", DataPath = "@main.Input.VARTYPE.@id"}
					},
					Options = 
					{
						new CxvMultiMapOption {
							Display = "Distillate vapor fraction", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction", Value = "cboType_0_MultiMapOption_1", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "DV:D"}} 
						},
						new CxvMultiMapOption {
							Display = "Distillate rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_rate", Value = "cboType_0_MultiMapOption_2", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "D"}} 
						},
						new CxvMultiMapOption {
							Display = "Bottoms rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_rate", Value = "cboType_0_MultiMapOption_3", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "B"}} 
						},
						new CxvMultiMapOption {
							Display = "Distillate to feed ratio", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_to_feed_ratio", Value = "cboType_0_MultiMapOption_4", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "D:F"}} 
						},
						new CxvMultiMapOption {
							Display = "Bottoms to feed ratio", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_to_feed_ratio", Value = "cboType_0_MultiMapOption_5", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "B:F"}} 
						},
						new CxvMultiMapOption {
							Display = "Reflux rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_rate", Value = "cboType_0_MultiMapOption_6", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "L1"}} 
						},
						new CxvMultiMapOption {
							Display = "Boilup rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Boilup_rate", Value = "cboType_0_MultiMapOption_7", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "VN"}} 
						},
						new CxvMultiMapOption {
							Display = "Reflux ratio", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_ratio", Value = "cboType_0_MultiMapOption_8", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "RR"}} 
						},
						new CxvMultiMapOption {
							Display = "Boilup ratio", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Boilup_ratio", Value = "cboType_0_MultiMapOption_9", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "BR"}} 
						},
						new CxvMultiMapOption {
							Display = "Condenser duty", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty", Value = "cboType_0_MultiMapOption_10", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "Q1"}} 
						},
						new CxvMultiMapOption {
							Display = "Reboiler duty", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reboiler_duty", Value = "cboType_0_MultiMapOption_11", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "QN"}} 
						},
						new CxvMultiMapOption {
							Display = "Free water reflux ratio", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_reflux_ratio", Value = "cboType_0_MultiMapOption_12", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "RW"}} 
						},
						new CxvMultiMapOption {
							Display = "Liquid sidestream rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_rate", Value = "cboType_0_MultiMapOption_13", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "LPROD"}} 
						},
						new CxvMultiMapOption {
							Display = "Vapor sidestream rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_rate", Value = "cboType_0_MultiMapOption_14", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "VPROD"}} 
						},
						new CxvMultiMapOption {
							Display = "External duty", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_External_duty", Value = "cboType_0_MultiMapOption_15", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "DUTY"}} 
						},
						new CxvMultiMapOption {
							Display = "Feed rate", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Feed_rate", Value = "cboType_0_MultiMapOption_16", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "FEED-FLOW"}} 
						},
						new CxvMultiMapOption {
							Display = "Inlet heat stream duty", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Inlet_heat_stream_duty", Value = "cboType_0_MultiMapOption_17", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "HEAT-STREAM"}} 
						},
						new CxvMultiMapOption {
							Display = "Murphree efficiency ", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Murphree_efficiency", Value = "cboType_0_MultiMapOption_18", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "MURPHREE"}} 
						},
						new CxvMultiMapOption {
							Display = "Thermosiphon temp", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_temp", Value = "cboType_0_MultiMapOption_19", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "TREB"}} 
						},
						new CxvMultiMapOption {
							Display = "Thermosiphon temp change", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_temp_change", Value = "cboType_0_MultiMapOption_20", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "DTREB"}} 
						},
						new CxvMultiMapOption {
							Display = "Thermosiphon vapor fraction", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_vapor_fraction", Value = "cboType_0_MultiMapOption_21", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "VREB"}} 
						},
						new CxvMultiMapOption {
							Display = "Thermosiphon flow ", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Thermosiphon_flow", Value = "cboType_0_MultiMapOption_22", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "RFLOW"}} 
						},
						new CxvMultiMapOption {
							Display = "1st liquid return fraction", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_1st_liquid_return_fraction", Value = "cboType_0_MultiMapOption_23", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "L1-SPEC"}} 
						},
						new CxvMultiMapOption {
							Display = "2nd liquid return fraction", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_2nd_liquid_return_fraction", Value = "cboType_0_MultiMapOption_24", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "L2-SPEC"}} 
						},
						new CxvMultiMapOption {
							Display = "Pumparound flow", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_flow", Value = "cboType_0_MultiMapOption_25", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "PA-FLOW"}} 
						},
						new CxvMultiMapOption {
							Display = "Pumparound temp", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_temp", Value = "cboType_0_MultiMapOption_26", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "PA-TEMP"}} 
						},
						new CxvMultiMapOption {
							Display = "Pumparound temp change", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_temp_change", Value = "cboType_0_MultiMapOption_27", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "PA-DELT"}} 
						},
						new CxvMultiMapOption {
							Display = "Pumparound duty", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_duty", Value = "cboType_0_MultiMapOption_28", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "PA-DUTY"}} 
						},
						new CxvMultiMapOption {
							Display = "Pumparound vapor fraction ", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Pumparound_vapor_fraction", Value = "cboType_0_MultiMapOption_29", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "PA-VFRAC"}} 
						},
						new CxvMultiMapOption {
							Display = "Sidedraw to feed ratio", DisplayResourceKey = "MMRadfrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Sidedraw_to_feed_ratio", Value = "cboType_0_MultiMapOption_30", 
							Values = {new CxvMultiMapValue {Variable = "cboType_0_var1", Value = "SDRAW:FEED"}} 
						}
					}
				});

			// VARY_STAGE is also read by OnUOMChanged for the LPROD and VPROD types, to find the
			// product entry on the chosen stage.
			spnVARY_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnVARY_STAGE_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvVariableProperty {
					DataPath = "@main.Input.VARY_STAGE.@id",
					IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VYSTAG.@id" }
				});

			// For the PA-FLOW type, the VARY_IC_STRM selection picks which BASIS_CSFLOW child
			// supplies the unit.
			cboVARY_IC_STRM_var1_Property = CxvPropertyDeclaration.Register("cboVARY_IC_STRM_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.PairData,
					DataPath = "@main.Input.VARY_IC_STRM.@id",
					IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VYPA.@id" }
				});

			// Paired with spnVARY_STAGE2_var1 through the shared VYSSES visibility test.
			spnVARY_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnVARY_STAGE1_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvVariableProperty {
					DataPath = "@main.Input.VARY_STAGE1.@id",
					IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VYSSES.@id" }
				});

			// Shown only when the VYFLOW2 CC node test holds, which is a different test from the
			// VARY_STREAM picker.
			cboVRYSDSTRM_var1_Property = CxvPropertyDeclaration.Register("cboVRYSDSTRM_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), 
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.PairData,
					DataPath = "@main.Input.VRY_SD_STRM.@id",
					IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VYFLOW2.@id" }
				});

			// Step and the bounds have no visibility condition, so they stay visible whatever type
			// is chosen.
			lbtuStep2_var1_Property = CxvPropertyDeclaration.Register("lbtuStep2_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.STEP.@id"});
			lbtuUB_var1_Property = CxvPropertyDeclaration.Register("lbtuUB_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.UB.@id"});
			lbtuLB_var1_Property = CxvPropertyDeclaration.Register("lbtuLB_var1", typeof(MMRadfrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.LB.@id"});
			// Read-only from the view; the value comes only from ResolveUpdateParameter in
			// OnUOMChanged and ResetUOM.
			MMComboBox1_1_UOM_Property = CxvPropertyDeclaration.Register("MMComboBox1_1_UOM", typeof(MMRadfrac_Adjust_Specif_ViewModel), new CxvParameterProperty {Parameter = "UOM", IsReadOnly = true});
			MMComboBox1_0_UOM_Property = CxvPropertyDeclaration.Register("MMComboBox1_0_UOM", typeof(MMRadfrac_Adjust_Specif_ViewModel), new CxvParameterProperty {Parameter = "UOM", IsReadOnly = true});
			description_var_Property = CxvPropertyDeclaration.Register("description_var", typeof(MMRadfrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.VARY_DESCRIP.@id"});
		}

		/// <summary>
		/// Holds the last unit published to the UOM parameter. Empty means none is set, which lets
		/// ResetUOM skip a redundant clear.
		/// </summary>
		string _currentUOM = String.Empty;

		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// The check compares declaration identity and reacts only to the combo's Value
			// sub-property. The recompute is queued with BeginInvoke instead of running inline, so
			// it runs after this notification returns.
			if (ReferenceEquals(pd, cboType_0_MultiMap_Property) && subPropertyName == "Value")
				Dispatcher.CurrentDispatcher.BeginInvoke(new Action(OnUOMChanged));
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
		
		IHNode _mainNode;

		public IHNode MainNode
		{
			get
			{
				if (_mainNode == null)
				{
					// The HappNode custom action turns the expanded @main path into a node. If the
					// call fails or returns something that is not an IHNode, the field stays null
					// and the lookup is tried again on the next access.
					var result = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, ExpandDataPath("@main"));
					if (result.Succeeded) _mainNode = result.Result as IHNode;
				}
				return _mainNode;
			}
		}
		
		/// <summary>
		/// Cached node for the application model root, used to reach the unit sets.
		/// </summary>
		IHNode _topNode;

		public IHNode TopNode
		{
			get
			{
				if (_topNode == null)
				{
					// Uses the same lazy pattern as MainNode, but for the Top.appModelV8 path.
					var result = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, ExpandDataPath("Top.appModelV8"));
					if (result.Succeeded) _topNode = result.Result as IHNode;
				}
				return _topNode;
			}
		}

		/// <summary>
		/// Works out the unit for the current VARTYPE and publishes it. It depends on MainNode and
		/// TopNode resolving, because FindNode is called on them directly.
		/// </summary>
		void OnUOMChanged()
		{
			// The type code is read as a string from VARTYPE, and the required "id" parameter is
			// read as an integer.
			var value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARTYPE.@id", "value"));
			var id = CxsConverter.ValueToInt32(ResolveParameter("id"));
			var stage = id.Value; // should not null because id is the require parameter.
			// With no type chosen, the method returns without calling ResetUOM, so any unit shown
			// before stays in place.
			if (string.IsNullOrEmpty(value))
				return;
			var uom = string.Empty;
			// Index starts at 0 so that codes no case sets fall into the reset branch below.
			object index = 0;
			int? valueInt32;

			// Each case reads the Uom attribute from the Input node that holds the quantity for
			// that type; that attribute is treated as an index into the unit set's unit types.
			switch (value)
			{
				case "B":
					index = MainNode.FindNode(@"Input\BASIS_B").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "D":
					index = MainNode.FindNode(@"Input\BASIS_D").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "L1":
					index = MainNode.FindNode(@"Input\BASIS_L1").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "VN":
					index = MainNode.FindNode(@"Input\BASIS_VN").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "Q1":
					index = MainNode.FindNode(@"Input\Q1").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "QN":
					index = MainNode.FindNode(@"Input\QN").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "LPROD":
					{
						index = MainNode.FindNode(@"Input\PROD_FLOW").AttributeValue[AttributeTypeConstants.Uom];
						// This unit string is published only if the unit-type lookup below finds
						// no entry; otherwise it is overwritten.
						uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROD_FLOW", "uom"));
						// get the unit type of flow rate of liquid
						var value1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_STAGE.@id", "value"));
						// Without a nonzero stage, the generic PROD_FLOW attribute is kept and the
						// per-entry search is skipped.
						if (value1 != null && value1.HasValue && value1.Value != 0)
						{
							// Scans the product entries for the first one on the chosen stage with
							// phase "L". For example, with VARY_STAGE 5 and entries "1" on stage 3
							// and "2" on stage 5 with phase L, the unit comes from
							// Input\PROD_FLOW\2.
							var prod = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Input.PROD_STAGE", "child_ids"));
							if (prod != null)
								foreach (var item in prod)
								{
									var value2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(string.Concat("@main.Input.PROD_STAGE.", item), "value"));
									if (value2 != null && value2.HasValue &&  value2.Value == value1.Value)
									{
										var value3 = CxsConverter.ValueToString(ExpandDataPathAndGet(string.Concat("@main.Input.PROD_PHASE.", item), "value"));
										if (string.Compare(value3, "L") == 0)
										{
											index = MainNode.FindNode(string.Concat(@"Input\PROD_FLOW\", item)).AttributeValue[AttributeTypeConstants.Uom];
											// This break leaves the foreach loop; the break after
											// the block then leaves the switch.
											break;
										}
									}
								}
						}
					}
					break;
				case "VPROD":
					{
						// Follows the same search as LPROD but matches phase "V", and it does not
						// preset the uom string.
						index = MainNode.FindNode(@"Input\PROD_FLOW").AttributeValue[AttributeTypeConstants.Uom];
						// get the unit type of flow rate of vapor
						var value1 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_STAGE.@id", "value"));
						if (value1 != null && value1.HasValue && value1.Value != 0)
						{
							var prod = CxsConverter.ValueToOptionArray(ExpandDataPathAndGet("@main.Input.PROD_STAGE", "child_ids"));
							if (prod != null)
								foreach (var item in prod)
								{
									var value2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(string.Concat("@main.Input.PROD_STAGE.", item), "value"));
									if (value2 != null && value2.HasValue &&  value2.Value == value1.Value)
									{
										var value3 = CxsConverter.ValueToString(ExpandDataPathAndGet(string.Concat("@main.Input.PROD_PHASE.", item), "value"));
										if (string.Compare(value3, "V") == 0)
										{
											index = MainNode.FindNode(string.Concat(@"Input\PROD_FLOW\", item)).AttributeValue[AttributeTypeConstants.Uom];
											break;
										}
									}
								}
						}
					}
					break;
				case "DUTY":
					index = MainNode.FindNode(@"Input\HEATER_DUTY").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "FEED-FLOW":
					// FEED-FLOW and HEAT-STREAM use fixed indexes instead of a node attribute;
					// they still go through the minus-one lookup below.
					index = 11;
					break;
				case "HEAT-STREAM":
					index = 13;
					break;
				case "TREB":
					index = MainNode.FindNode(@"Input\TH_TEMP").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "DTREB":
					index = MainNode.FindNode(@"Input\TH_DELT").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "RFLOW":
					index = MainNode.FindNode(@"Input\TH_FLOW").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "L1-SPEC":
					index = MainNode.FindNode(@"Input\L1_SPEC").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "L2-SPEC":
					index = MainNode.FindNode(@"Input\L2_SPEC").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "PA-FLOW":
					index = MainNode.FindNode(@"Input\BASIS_CSFLOW").AttributeValue[AttributeTypeConstants.Uom];
					// The generic BASIS_CSFLOW attribute is the default. It is replaced by the
					// chosen pumparound's child node when VARY_IC_STRM is set.
					var csFlow = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARY_IC_STRM.@id", "value"));
					if (!string.IsNullOrEmpty(csFlow))
						index = MainNode.FindNode(string.Concat(@"Input\BASIS_CSFLOW\", csFlow)).AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "PA-TEMP":
					index = MainNode.FindNode(@"Input\CS_TEMP").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "PA-DELT":
					index = MainNode.FindNode(@"Input\CS_DELT").AttributeValue[AttributeTypeConstants.Uom];
					break;
				case "PA-DUTY":
					index = MainNode.FindNode(@"Input\CS_DUTY").AttributeValue[AttributeTypeConstants.Uom];
					break;
				// Codes such as DV:D, D:F, RR, BR, RW and MURPHREE keep index 0 and are reset
				// below.
				default:
					break;
			}
			// The "as int?" test gives null for a null attribute and for any value not boxed as an
			// int; both cases, like 0, clear the unit.
			valueInt32 = index as int?;
			if (valueInt32 == null || valueInt32.Value == 0)
			{
				ResetUOM();
				return;
			}
			id = valueInt32;
			// One is subtracted to get the element position, so an attribute of 11 looks up
			// element 10. The variable id is reused here only as a holder for that value.
			valueInt32 = (id == null) ? (int?)null : id.GetValueOrDefault() - 1;
			// The block's own unit set is used first, and the global INSET is the fallback. If
			// neither is set, the method returns without changing the published unit.
			var unitsetString = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.Unit Set", "value"));
			if (string.IsNullOrEmpty(unitsetString))
				unitsetString = CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Global.Input.INSET", "value"));
			if (string.IsNullOrEmpty(unitsetString))
				return;
			// When the Unit-Types node for the set is missing, uom keeps its earlier value, which
			// is empty except in the LPROD case.
			var unittypes = TopNode.FindNode(string.Concat(@"Setup\Units-Sets\", unitsetString, @"\Unit-Types"));
			if (unittypes != null)
			{
				// The Elements indexer takes the position first, followed by four omitted optional
				// arguments.
				var unittype = unittypes.Elements[valueInt32, Type.Missing, Type.Missing, Type.Missing, Type.Missing];
				if (unittype != null)
					uom = unittype.Value as string;
			}
			// The unit is published first and then recorded, so ResetUOM knows there is something
			// to clear.
			ResolveUpdateParameter("UOM", uom);
			_currentUOM = uom;
		}

		/// <summary>
		/// Clears the UOM parameter only when a unit was published before, so repeated resets cause
		/// no extra updates.
		/// </summary>
		void ResetUOM()
		{
			if (!string.IsNullOrEmpty(_currentUOM))
			{
				ResolveUpdateParameter("UOM", "");
				_currentUOM = "";
			}
		}

		/// <summary>
		/// Data can change without a Value notification on the type combo, so every refresh also
		/// queues a recompute after the base refresh.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			Dispatcher.CurrentDispatcher.BeginInvoke(new Action(OnUOMChanged));
		}
	}
}
