/*
 * Publishes output values of a pressure relief result as read-only properties for a tab page, each
 * declared once as a static registration tied to a data path under @main.Output. Plain variable
 * properties bind a single output entry, while multi-map properties pair each stored code with a
 * labelled option. The class holds no state of its own beyond these static declarations, and every
 * instance getter reads through GetValue inherited from MMTabPageViewModel. Several output paths
 * are registered more than once, so a "txt" property and an "lbtu" property can read the same
 * entry.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// The class adds no constructor or methods, so everything an instance exposes comes from the
	/// registrations below and from the base class.
	/// </summary>
	public class MMPresRelief_Result_Summar_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The string passed to Register repeats the wrapper property's name, and every
		/// registration in this file follows that pattern, so renaming a property means changing
		/// both the string and the wrapper.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtAllwBPTail2_var1_Property = CxvPropertyDeclaration.Register("txtAllwBPTail2_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ALLW_BPTAIL2"});
		/// <summary>
		/// Getter only, with no setter in this class, so nothing here writes a value back to the
		/// data path.
		/// </summary>
		public object txtAllwBPTail2_var1 { get{ return GetValue(txtAllwBPTail2_var1_Property); } }
			
		/// <summary>
		/// Actual counterpart to the allowed tail value above; the two paths differ only in the
		/// ACT_ versus ALLW_ prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtActBPTail2_var1_Property = CxvPropertyDeclaration.Register("txtActBPTail2_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ACT_BPTAIL2"});
		public object txtActBPTail2_var1 { get{ return GetValue(txtActBPTail2_var1_Property); } }
			
		/// <summary>
		/// Allowed inlet value; the same path is registered again as lbtuInletLoss_var2 and as the
		/// extra path of lbtuInletLoss_var1, so three properties read ALLW_DPINLET2.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtAllwDPInlet2_var1_Property = CxvPropertyDeclaration.Register("txtAllwDPInlet2_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ALLW_DPINLET2"});
		public object txtAllwDPInlet2_var1 { get{ return GetValue(txtAllwDPInlet2_var1_Property); } }
			
		/// <summary>
		/// Actual inlet value, which is also the primary path of lbtuInletLoss_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtActDPInlet2_var1_Property = CxvPropertyDeclaration.Register("txtActDPInlet2_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ACT_DPINLET2"});
		public object txtActDPInlet2_var1 { get{ return GetValue(txtActDPInlet2_var1_Property); } }
			
		/// <summary>
		/// Shares its data path with txtAllwDPInlet2_var1, so both properties read the same output
		/// entry under separate names.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuInletLoss_var2_Property = CxvPropertyDeclaration.Register("lbtuInletLoss_var2", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ALLW_DPINLET2"});
		public object lbtuInletLoss_var2 { get{ return GetValue(lbtuInletLoss_var2_Property); } }
			
		/// <summary>
		/// Same pairing as the inlet one: ALLW_BPTAIL2 is already bound by txtAllwBPTail2_var1 and
		/// is the extra path of lbtuTailLoss_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTailLoss_var2_Property = CxvPropertyDeclaration.Register("lbtuTailLoss_var2", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ALLW_BPTAIL2"});
		public object lbtuTailLoss_var2 { get{ return GetValue(lbtuTailLoss_var2_Property); } }
			
		/// <summary>
		/// A multi-map property declares the variables it reads and a list of options, each option
		/// stating the value every variable takes for it. Here there is one variable and eight
		/// options, coded "0" through "7".
		/// </summary>
		public static readonly CxvPropertyDeclaration cboScenario2_MultiMap_Property = CxvPropertyDeclaration.Register("cboScenario2_MultiMap", typeof(MMPresRelief_Result_Summar_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Each CxvMultiMapValue below refers back to this variable by the exact
						// Name string, so renaming it means renaming every Variable entry in the
						// options as well.
						Name="cboScenario2_var1",
						DataPath="@main.Output.SCENARIO2",
						
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Display holds the label text, DisplayResourceKey a resource key for that
						// label, and Value the option's own identifier, which is separate from the
						// stored code in Values. For example, a stored SCENARIO2 of 2 matches only
						// the option whose code is "2", cboScenario2_MultiMapOption_3, labelled
						// "Heat-Input". No option is declared for any code outside "0" to "7".
						Display="-", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display__",
						Value="cboScenario2_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "0" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Fire", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Fire",
						Value="cboScenario2_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "1" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Heat-Input", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Heat_Input",
						Value="cboScenario2_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "2" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Over-Pump", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Over_Pump",
						Value="cboScenario2_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "3" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Line-Pres", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Line_Pres",
						Value="cboScenario2_MultiMapOption_5",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "4" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Broken-Pipe", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Broken_Pipe",
						Value="cboScenario2_MultiMapOption_6",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "5" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Flow-Spec", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Flow_Spec",
						Value="cboScenario2_MultiMapOption_7",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "6" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Valve-Rating", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Valve_Rating",
						Value="cboScenario2_MultiMapOption_8",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboScenario2_var1", Value = "7" },
						},
					},
					
				},
		});
		/// <summary>
		/// Returns whatever GetValue yields for the multi-map declaration as a plain object, so
		/// callers get no option type from this class.
		/// </summary>
		public object cboScenario2_MultiMap{ get{ return GetValue(cboScenario2_MultiMap_Property); } }
			
		/// <summary>
		/// Two options only: code "0" labelled "Yes" and code "1" labelled "No (See status)".
		/// </summary>
		public static readonly CxvPropertyDeclaration cboCodeComply2_MultiMap_Property = CxvPropertyDeclaration.Register("cboCodeComply2_MultiMap", typeof(MMPresRelief_Result_Summar_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Reads CODE_COMPLY2 from the same Output section as the other result
						// values.
						Name="cboCodeComply2_var1",
						DataPath="@main.Output.CODE_COMPLY2",
						
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// Both options set only cboCodeComply2_var1, the single variable this
						// multi-map declares.
						Display="Yes", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Yes",
						Value="cboCodeComply2_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboCodeComply2_var1", Value = "0" },
						},
					},
					new CxvMultiMapOption
					{
						Display="No (See status)", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_No__See_status_",
						Value="cboCodeComply2_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboCodeComply2_var1", Value = "1" },
						},
					},
					
				},
		});
		/// <summary>
		/// Same read-only pattern as the scenario wrapper above.
		/// </summary>
		public object cboCodeComply2_MultiMap{ get{ return GetValue(cboCodeComply2_MultiMap_Property); } }
			
		/// <summary>
		/// Four options coded "0" to "3"; code "3" is one combined "Code / Actual" entry rather
		/// than two separate selections.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboRunType2_MultiMap_Property = CxvPropertyDeclaration.Register("cboRunType2_MultiMap", typeof(MMPresRelief_Result_Summar_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Bound to RUN_TYPE2, following the same one-variable layout as the other
						// combos.
						Name="cboRunType2_var1",
						DataPath="@main.Output.RUN_TYPE2",
						
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// This "-" option uses a resource key ending in "___1", distinct from the
						// dash keys of the scenario and device combos, so each dash has its own
						// resource entry even though the text is the same.
						Display="-", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display___1",
						Value="cboRunType2_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboRunType2_var1", Value = "0" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Code", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Code",
						Value="cboRunType2_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboRunType2_var1", Value = "1" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Actual", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Actual",
						Value="cboRunType2_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboRunType2_var1", Value = "2" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Code / Actual", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Code___Actual",
						Value="cboRunType2_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboRunType2_var1", Value = "3" },
						},
					},
					
				},
		});
		/// <summary>
		/// Read-only wrapper for the run type declaration.
		/// </summary>
		public object cboRunType2_MultiMap{ get{ return GetValue(cboRunType2_MultiMap_Property); } }
			
		/// <summary>
		/// Six options coded "0" to "5"; as with run type, code "5" is a single combined entry for
		/// relief valve with rupture disk.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDeviceType2_MultiMap_Property = CxvPropertyDeclaration.Register("cboDeviceType2_MultiMap", typeof(MMPresRelief_Result_Summar_ViewModel),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable
					{
						// Bound to DEVICE_TYPE2.
						Name="cboDeviceType2_var1",
						DataPath="@main.Output.DEVICE_TYPE2",
						
					},
				},
				Options =
				{
					new CxvMultiMapOption
					{
						// The dash option here takes the key ending in "___2", keeping it apart
						// from the other two dash entries.
						Display="-", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display___2",
						Value="cboDeviceType2_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboDeviceType2_var1", Value = "0" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Safety relief valve", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Safety_relief_valve",
						Value="cboDeviceType2_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboDeviceType2_var1", Value = "1" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Rupture disk", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Rupture_disk",
						Value="cboDeviceType2_MultiMapOption_3",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboDeviceType2_var1", Value = "2" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Emergency relief vent", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Emergency_relief_vent",
						Value="cboDeviceType2_MultiMapOption_4",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboDeviceType2_var1", Value = "3" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Open vent pipe", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Open_vent_pipe",
						Value="cboDeviceType2_MultiMapOption_5",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboDeviceType2_var1", Value = "4" },
						},
					},
					new CxvMultiMapOption
					{
						Display="Relief valve / Rupture disk", 
						DisplayResourceKey="MMPresRelief_Result_Summar_ViewModel__CxvMultiMapOption_Display_Relief_valve___Rupture_disk",
						Value="cboDeviceType2_MultiMapOption_6",
						Values =
						{
							new CxvMultiMapValue { Variable = "cboDeviceType2_var1", Value = "5" },
						},
					},
					
				},
		});
		/// <summary>
		/// Read-only wrapper for the device type declaration.
		/// </summary>
		public object cboDeviceType2_MultiMap{ get{ return GetValue(cboDeviceType2_MultiMap_Property); } }
			
		/// <summary>
		/// The flow block pairs specified (SPC_) and maximum (MAX_) values for volume, mole and
		/// mass flow; each of these paths is bound once by a txt property and again by at least one
		/// lbtu property.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtMaxVolFlow_var1_Property = CxvPropertyDeclaration.Register("txtMaxVolFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.MAX_VOLFLOW"});
		public object txtMaxVolFlow_var1 { get{ return GetValue(txtMaxVolFlow_var1_Property); } }
			
		/// <summary>
		/// Specified mole flow, also bound by lbtuMoleFlow_var2 and listed as the extra path of
		/// lbtuMoleFlow_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtSpcMoleFlow_var1_Property = CxvPropertyDeclaration.Register("txtSpcMoleFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.SPC_MOLEFLOW"});
		public object txtSpcMoleFlow_var1 { get{ return GetValue(txtSpcMoleFlow_var1_Property); } }
			
		/// <summary>
		/// Maximum mole flow, which is the primary path of lbtuMoleFlow_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtMaxMoleFlow_var1_Property = CxvPropertyDeclaration.Register("txtMaxMoleFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.MAX_MOLEFLOW"});
		public object txtMaxMoleFlow_var1 { get{ return GetValue(txtMaxMoleFlow_var1_Property); } }
			
		/// <summary>
		/// Specified mass flow; the same path is registered by lbtuMassFlow_var2 and listed as the
		/// extra path of lbtuMassFlow_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtSpcMassFlow_var1_Property = CxvPropertyDeclaration.Register("txtSpcMassFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.SPC_MASSFLOW"});
		public object txtSpcMassFlow_var1 { get{ return GetValue(txtSpcMassFlow_var1_Property); } }
			
		/// <summary>
		/// Maximum mass flow, the primary path of lbtuMassFlow_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtMaxMassFlow_var1_Property = CxvPropertyDeclaration.Register("txtMaxMassFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.MAX_MASSFLOW"});
		public object txtMaxMassFlow_var1 { get{ return GetValue(txtMaxMassFlow_var1_Property); } }
			
		/// <summary>
		/// Only DataPath is set here, unlike lbtuMassFlow_var1, which also sets ExtraDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMassFlow_var2_Property = CxvPropertyDeclaration.Register("lbtuMassFlow_var2", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.SPC_MASSFLOW"});
		public object lbtuMassFlow_var2 { get{ return GetValue(lbtuMassFlow_var2_Property); } }
			
		/// <summary>
		/// Duplicates the path of txtSpcMoleFlow_var1, matching the mass flow pairing above.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMoleFlow_var2_Property = CxvPropertyDeclaration.Register("lbtuMoleFlow_var2", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.SPC_MOLEFLOW"});
		public object lbtuMoleFlow_var2 { get{ return GetValue(lbtuMoleFlow_var2_Property); } }
			
		/// <summary>
		/// SPC_VOLFLOW, like the specified mole and mass values, is read by three properties in
		/// this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtSpcVolFlow_var1_Property = CxvPropertyDeclaration.Register("txtSpcVolFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.SPC_VOLFLOW"});
		public object txtSpcVolFlow_var1 { get{ return GetValue(txtSpcVolFlow_var1_Property); } }
			
		/// <summary>
		/// Binds the same entry as txtSpcVolFlow_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuVolFlow_var2_Property = CxvPropertyDeclaration.Register("lbtuVolFlow_var2", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.SPC_VOLFLOW"});
		public object lbtuVolFlow_var2 { get{ return GetValue(lbtuVolFlow_var2_Property); } }
			
		/// <summary>
		/// Besides its primary MAX_MASSFLOW path, this declaration lists SPC_MASSFLOW in
		/// ExtraDataPaths, so the one property is registered against both mass flow outputs.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMassFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuMassFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.MAX_MASSFLOW",ExtraDataPaths={"@main.Output.SPC_MASSFLOW"}});
		public object lbtuMassFlow_var1 { get{ return GetValue(lbtuMassFlow_var1_Property); } }
			
		/// <summary>
		/// Same layout as the mass flow declaration: maximum mole flow as DataPath, specified mole
		/// flow as the extra path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMoleFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuMoleFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.MAX_MOLEFLOW",ExtraDataPaths={"@main.Output.SPC_MOLEFLOW"}});
		public object lbtuMoleFlow_var1 { get{ return GetValue(lbtuMoleFlow_var1_Property); } }
			
		/// <summary>
		/// Volume flow follows the same pattern, with MAX_VOLFLOW primary and SPC_VOLFLOW extra.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuVolFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuVolFlow_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.MAX_VOLFLOW",ExtraDataPaths={"@main.Output.SPC_VOLFLOW"}});
		public object lbtuVolFlow_var1 { get{ return GetValue(lbtuVolFlow_var1_Property); } }
			
		/// <summary>
		/// Here the actual value ACT_DPINLET2 is primary and the allowed ALLW_DPINLET2 is the extra
		/// path, whereas lbtuInletLoss_var2 binds only the allowed path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuInletLoss_var1_Property = CxvPropertyDeclaration.Register("lbtuInletLoss_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ACT_DPINLET2",ExtraDataPaths={"@main.Output.ALLW_DPINLET2"}});
		public object lbtuInletLoss_var1 { get{ return GetValue(lbtuInletLoss_var1_Property); } }
			
		/// <summary>
		/// The tail pair mirrors the inlet pair: ACT_BPTAIL2 is primary and ALLW_BPTAIL2 is the
		/// extra path.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTailLoss_var1_Property = CxvPropertyDeclaration.Register("lbtuTailLoss_var1", typeof(MMPresRelief_Result_Summar_ViewModel), new CxvVariableProperty{DataPath="@main.Output.ACT_BPTAIL2",ExtraDataPaths={"@main.Output.ALLW_BPTAIL2"}});
		public object lbtuTailLoss_var1 { get{ return GetValue(lbtuTailLoss_var1_Property); } }
	}
}
