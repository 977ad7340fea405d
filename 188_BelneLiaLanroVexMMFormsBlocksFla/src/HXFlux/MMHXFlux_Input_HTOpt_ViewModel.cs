/*
 * View model for the MMHXFlux_Input_HTOpt tab page, made of three multi-map option groups, each
 * pairing one named variable with a data path under "@main.Input" and listing two options that
 * each assign a fixed string to that variable. An option is identified by its Value key, and its
 * Values list names the variable by the same string given in the variable's Name, which is the
 * only link between them. Two of the groups are gated by a visibility test on "@main.CC
 * Nodes.OPTCONV"; the heat-transfer mode group has none. Each declaration is exposed through a
 * read-only getter that calls base.GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
	{
		public class MMHXFlux_Input_HTOpt_ViewModel : MMTabPageViewModel
		{
			public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property =
				CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMHXFlux_Input_HTOpt_ViewModel), new CxvMultiMapProperty()
				{
					Variables = {
                        new CxvMultiMapVariable() {Name = "MMOptionGroup2_AREA_OPT", DataPath = "@main.Input.AREA_OPT"}
                    },

					Options = {
                    new CxvMultiMapOption() 
				    {
					    // Display holds the shown text and DisplayResourceKey names a resource
					    // entry for it; each key repeats its text, cut short in the furnace option
					    // below.
					    Display = "Specify heat transfer area",
						DisplayResourceKey = "MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Specify_heat_transfer_area",
        				Value = "MMOptionGroup2_MultiMapOption_1",
        				Values = {
                            new CxvMultiMapValue() {Variable = "MMOptionGroup2_AREA_OPT", Value = "SPEC"}
                        }
					},
                    new CxvMultiMapOption() 
				    {
					    Display = "Calculate from immersed tube bundle data",
						DisplayResourceKey = "MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Calculate_from_immersed_tube_bundle_data",
        				Value = "MMOptionGroup2_MultiMapOption_2",
        				Values = {
                            new CxvMultiMapValue() {Variable = "MMOptionGroup2_AREA_OPT", Value = "IMM-BUNDLE"}
                        }
					}},
					IsVisibleCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTCONV"}
				});
			public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
				CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMHXFlux_Input_HTOpt_ViewModel), new CxvMultiMapProperty()
				{
					Variables = {
                        new CxvMultiMapVariable() {Name = "MMOptionGroup1_heat_tr_mode", DataPath = "@main.Input.HEAT_TR_MODE"}
                    },

					Options = {
                    new CxvMultiMapOption() 
				    {
					    Display = "Convective heat transfer",
						DisplayResourceKey = "MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Convective_heat_transfer",
        				Value = "MMOptionGroup1_MultiMapOption_1",
        				Values = {
                            new CxvMultiMapValue() {Variable = "MMOptionGroup1_heat_tr_mode", Value = "CONVECTIVE"}
                        }
					},
                    new CxvMultiMapOption() 
				    {
					    Display = "Radiant/convective heat transfer in a furnace",
						DisplayResourceKey = "MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Radiant_convective_heat_transfer_in_a_furn",
        				Value = "MMOptionGroup1_MultiMapOption_2",
        				Values = {
                            new CxvMultiMapValue() {Variable = "MMOptionGroup1_heat_tr_mode", Value = "RADIANT"}
                        }
					}}
					
				});
			/// <summary>
			/// The variable name starts with an underscore, unlike the group's own name, and each
			/// option's Values entry must use that exact string, "_ogrOpCond_Tspec_lmtd_method", to
			/// reach LMTD_METHOD.
			/// </summary>
			public static readonly CxvPropertyDeclaration ogrOpCond_Tspec_MultiMap_Property =
				CxvPropertyDeclaration.Register("ogrOpCond_Tspec_MultiMap", typeof(MMHXFlux_Input_HTOpt_ViewModel), new CxvMultiMapProperty()
				{
					Variables = {
                        new CxvMultiMapVariable() {Name = "_ogrOpCond_Tspec_lmtd_method", DataPath = "@main.Input.LMTD_METHOD"}
                    },

					Options = {
                    new CxvMultiMapOption() 
				    {
					    Display = "Rigorous",
						DisplayResourceKey = "MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Rigorous",
        				Value = "ogrOpCond_Tspec_MultiMapOption_1",
        				Values = {
                            new CxvMultiMapValue() {Variable = "_ogrOpCond_Tspec_lmtd_method", Value = "RIGOROUS"}
                        }
					},
                    new CxvMultiMapOption() 
				    {
					    Display = "Approximate",
						DisplayResourceKey = "MMHXFlux_Input_HTOpt_ViewModel__CxvMultiMapOption_Display_Approximate",
        				Value = "ogrOpCond_Tspec_MultiMapOption_2",
        				Values = {
                            new CxvMultiMapValue() {Variable = "_ogrOpCond_Tspec_lmtd_method", Value = "APPROXIMATE"}
                        }
					}},
					IsVisibleCondition = new CxvLogicalTest()
					{	DataPath = "@main.CC Nodes.OPTCONV"}
				});
			/// <summary>
			/// Getters have no setters and return the untyped object from base.GetValue for their
			/// matching declaration.
			/// </summary>
			public object MMOptionGroup2_MultiMap
				{
					get
						{
                            return (base.GetValue(MMOptionGroup2_MultiMap_Property));					  
						}				
				}				
			public object MMOptionGroup1_MultiMap
				{
					get
						{
                            return (base.GetValue(MMOptionGroup1_MultiMap_Property));					  
						}				
				}				
			public object ogrOpCond_Tspec_MultiMap
				{
					get
						{
                            return (base.GetValue(ogrOpCond_Tspec_MultiMap_Property));					  
						}				
				}				
			/// <summary>
			/// Adds nothing to the base constructor; all option and visibility setup sits in the
			/// static declarations above.
			/// </summary>
			public MMHXFlux_Input_HTOpt_ViewModel()
				: base()
				{
					
				}				
		}	
}
