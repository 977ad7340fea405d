/*
 * Binds the controls of one tab page to paths under @main.Input: two yes/no flags, two option
 * lists, two plain variables, and two more lists that both write FILTER_MED, each with a flag that
 * tests one node value. The static constructor registers every declaration once for the type,
 * before any instance exists. Each instance property passes its declaration to the inherited
 * GetValue. The option lists turn a chosen option id into strings for named variables, and each
 * variable name is tied to a data path.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl
{
	public class MMfabfl_Input_OprOpt_ViewModel:MMTabPageViewModel
	{
		/// <summary>
		/// These are static, so one set of declarations is shared by every instance. The static
		/// constructor below assigns all ten before first use.
		/// </summary>
		public static readonly CxvPropertyDeclaration _MMCheckBox1_Gas_Upflow_Property;
		public static readonly CxvPropertyDeclaration _MMCheckBox2_Hygroscopic_Property;
		public static readonly CxvPropertyDeclaration cboFiltersys_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		public static readonly CxvPropertyDeclaration cboFieldaplica_MultiMap_Property;
		public static readonly CxvPropertyDeclaration cbofiltermed_Map1_Property;
		public static readonly CxvPropertyDeclaration cbofiltermed_Map2_Property;
		public static CxvPropertyDeclaration Map1_Visible_Property;
		public static CxvPropertyDeclaration Map2_Visible_Property;

		/// <summary>
		/// Each getter returns whatever GetValue yields for its declaration, typed as object. No
		/// conversion or caching happens here.
		/// </summary>
		public object _MMCheckBox1_Gas_Upflow { get { return GetValue(_MMCheckBox1_Gas_Upflow_Property); } }
		public object _MMCheckBox2_Hygroscopic { get { return GetValue(_MMCheckBox2_Hygroscopic_Property); } }
		public object cboFiltersys_MultiMap { get { return GetValue(cboFiltersys_MultiMap_Property); } }
		public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		public object cboFieldaplica_MultiMap { get { return GetValue(cboFieldaplica_MultiMap_Property); } }
		public object cbofiltermed_Map1 { get { return GetValue(cbofiltermed_Map1_Property); } }
		public object cbofiltermed_Map2 { get { return GetValue(cbofiltermed_Map2_Property); } }
		public object Map1_Visible { get { return GetValue(Map1_Visible_Property); } }
		public object Map2_Visible { get { return GetValue(Map2_Visible_Property); } }
		
		/// <summary>
		/// Nothing is set up per instance; all binding setup lives in the static constructor.
		/// </summary>
		public MMfabfl_Input_OprOpt_ViewModel()
		{
			
		}
		/// <summary>
		/// The runtime runs this once, before the first instance is created or any static member is
		/// read, so no getter ever passes an unassigned declaration. Each Register call gives the
		/// property name, ties it to this type and supplies a descriptor that says how the property
		/// maps to data.
		/// </summary>
		static MMfabfl_Input_OprOpt_ViewModel()
		{
	
			// The checkbox state is stored at GAS_UPFLOW as the strings YES and NO rather than as
			// a boolean.
			_MMCheckBox1_Gas_Upflow_Property = CxvPropertyDeclaration.Register("_MMCheckBox1_Gas_Upflow", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvBooleanProperty {
																										DataPath = "@main.Input.GAS_UPFLOW",
																										TrueValue = "YES",
																										FalseValue = "NO"});
			// HYGROSCOPIC uses the same YES/NO strings, so code reading either path should compare
			// against those strings.
			_MMCheckBox2_Hygroscopic_Property = CxvPropertyDeclaration.Register("_MMCheckBox2_Hygroscopic", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvBooleanProperty {
																										DataPath = "@main.Input.HYGROSCOPIC",
																										TrueValue = "YES",
																										FalseValue = "NO"});
			// Picking an option writes its single Value, such as "JET-VENTURI", into FILTER_SYS.
			cboFiltersys_MultiMap_Property = CxvPropertyDeclaration.Register("cboFiltersys_MultiMap", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvMultiMapProperty {
						Variables = 			{
												new CxvMultiMapVariable{ Name= "cboFiltersys_var1", DataPath ="@main.Input.FILTER_SYS"},
						},
					Options = 					{
											new CxvMultiMapOption {
							// Display is the label shown to the user, and Value is the option's
							// own id. The string written to the data comes from the Values entry,
							// so choosing this option stores DIRECT-PULSE, not
							// cboFiltersys_MultiMapOption_1.
							Display = "Direct pulse filter",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_1",
							Value = "cboFiltersys_MultiMapOption_1",
							Values = 					{
												new CxvMultiMapValue {
							// This name matches the Name in the Variables list above, which links
							// this value to the FILTER_SYS path.
							Variable = "cboFiltersys_var1",
							Value = "DIRECT-PULSE"},
					},
						},
											new CxvMultiMapOption {
							Display = "Jet filter with venturi",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_2",
							Value = "cboFiltersys_MultiMapOption_2",
							Values = 					{
												new CxvMultiMapValue {
							Variable = "cboFiltersys_var1",
							Value = "JET-VENTURI"},
					},
						},
											new CxvMultiMapOption {
							Display = "Shaker and reverse air filters",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel__cboFiltersys_MultiMapOption_3",
							Value = "cboFiltersys_MultiMapOption_3",
							Values = 					{
												new CxvMultiMapValue {
							Variable = "cboFiltersys_var1",
							Value = "SHAKER"},
					},
						},
						}
		});

			// A CxvVariableProperty binds straight to a single path. There is no option table or
			// YES/NO translation between the control and SOLDEN.
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvVariableProperty {
																										DataPath = "@main.Input.SOLDEN"});
			// ACRATIO gets the same direct, untranslated binding as SOLDEN.
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvVariableProperty {
																										DataPath = "@main.Input.ACRATIO"});
			// Each option maps one-to-one onto a FIELD keyword.
			cboFieldaplica_MultiMap_Property = CxvPropertyDeclaration.Register("cboFieldaplica_MultiMap", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvMultiMapProperty {
						Variables = 			{
												new CxvMultiMapVariable{ Name= "cboFieldaplica_var1", DataPath ="@main.Input.FIELD"},
						},
					Options = 					{
											new CxvMultiMapOption {
							Display = "Low concentration",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_1",
							Value = "cboFieldaplica_MultiMapOption_1",
							Values = 					{
												new CxvMultiMapValue {
							// Here the same pattern links to FIELD: option 1 stores LOW-CONC,
							// option 2 MED-CONC and option 3 HIGH-CONC.
							Variable = "cboFieldaplica_var1",
							Value = "LOW-CONC"},
					},
						},
											new CxvMultiMapOption {
							Display = "Medium concentration",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_2",
							Value = "cboFieldaplica_MultiMapOption_2",
							Values = 					{
												new CxvMultiMapValue {
							Variable = "cboFieldaplica_var1",
							Value = "MED-CONC"},
					},
						},
											new CxvMultiMapOption {
							Display = "High concentration",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel__cboFieldaplica_MultiMapOption_3",
							Value = "cboFieldaplica_MultiMapOption_3",
							Values = 					{
												new CxvMultiMapValue {
							Variable = "cboFieldaplica_var1",
							Value = "HIGH-CONC"},
					},
						},
						}
		});

			// Map1 and Map2 both write FILTER_MED, but they offer different keywords. Map1 offers
			// SINGLE-BAG or MULTI-BAG, and Map2 offers BAGS or POCKETS. Each map declares its own
			// variable name for that path.
			cbofiltermed_Map1_Property = CxvPropertyDeclaration.Register("cbofiltermed_Map1", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvMultiMapProperty {
						Variables = 			{
												new CxvMultiMapVariable{ Name= "filtermed_var", DataPath ="@main.Input.FILTER_MED"},
						},
					Options = 					{
											new CxvMultiMapOption {
							// Unlike the earlier lists, these options carry a PromptResourceKey
							// next to the display key.
							Display = "Single bag",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_1",
							PromptResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_1",
							Value = "cboFieldaplica_MultiMapOption_1",
							Values = 					{
												new CxvMultiMapValue {
							// Choosing this option writes SINGLE-BAG through filtermed_var into
							// FILTER_MED.
							Variable = "filtermed_var",
							Value = "SINGLE-BAG"},
					},
						},
											new CxvMultiMapOption {
							Display = "Multiple bags",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_2",
							PromptResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_2",
							Value = "cboFieldaplica_MultiMapOption_2",
							Values = 					{
												new CxvMultiMapValue {
							Variable = "filtermed_var",
							Value = "MULTI-BAG"},
					},
						},
						}
		});

		// The option ids here continue at 3 and 4, so neither list reuses an id from the other,
		// even though both write the same path.
		cbofiltermed_Map2_Property = CxvPropertyDeclaration.Register("cbofiltermed_Map2", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvMultiMapProperty {
						Variables = 			{
												new CxvMultiMapVariable{ Name= "filtermed_var_1", DataPath ="@main.Input.FILTER_MED"},
						},
					Options = 					{
											new CxvMultiMapOption {
							Display = "Bags",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_3",
							PromptResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_3",
							Value = "cboFieldaplica_MultiMapOption_3",
							Values = 					{
												new CxvMultiMapValue {
							// This refers to filtermed_var_1, the name declared in this map's own
							// Variables list, not Map1's filtermed_var.
							Variable = "filtermed_var_1",
							Value = "BAGS"},
					},
						},
											new CxvMultiMapOption {
							Display = "Pockets",
							DisplayResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_4",
							PromptResourceKey = "MMfabfl_Input_OprOpt_ViewModel_cboType_AdvCollection_Property_Prompt_4",
							Value = "cboFieldaplica_MultiMapOption_4",
							Values = 					{
												new CxvMultiMapValue {
							Variable = "filtermed_var_1",
							Value = "POCKETS"},
					},
						},
						}
		});
			// The single test compares DPUFLSEL under the "CC Nodes" node with 1. The verbatim
			// string keeps the space in the path exactly as written.
			Map1_Visible_Property = CxvPropertyDeclaration.Register("Map1_Visible", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvLogicalProperty { Value = true,
																										Tests = 
																											{
																												new CxvLogicalTest {DataPath= @"@main.CC Nodes.DPUFLSEL", Value = 1}
																											}});
			// This tests the same path against 0. For DPUFLSEL equal to 1 only Map1's test
			// matches, for 0 only this one matches, and for any other value neither matches.
			Map2_Visible_Property = CxvPropertyDeclaration.Register("Map2_Visible", typeof(MMfabfl_Input_OprOpt_ViewModel), new CxvLogicalProperty { Value = true,
																										Tests = 
																											{
																												new CxvLogicalTest {DataPath= @"@main.CC Nodes.DPUFLSEL", Value = 0}
																											}});
		}
	}
}
