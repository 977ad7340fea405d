/*
 * Binds the input-specification tab page for tabular and polynomial property data to paths under
 * @main.Input, using property declarations that are registered statically and read through the
 * inherited GetValue. Two check boxes map a boolean onto the text values UNADJUSTED and ADJUSTED,
 * and four multi-map declarations pair display texts with the code each choice stands for. A
 * vector declaration takes its index basis from the children of @main.Input.OPSET and gives each
 * grid row a nested item view model whose data path refers to that index. Every exposed property
 * here is getter-only and typed as object.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties
{
	namespace Advanced.Tabpoly
	{

		/// <summary>
		/// Holds no fields of its own beyond the static declarations, so every value it exposes
		/// comes from GetValue applied to one of them. Each declaration pairs a static field,
		/// registered with this class as owner, with a getter-only property whose name equals the
		/// registered string, which is the field name minus the _Property suffix. Because the
		/// fields are static readonly initializers, each declaration is registered once when the
		/// type is initialized, not once per page instance.
		/// </summary>
		public class MMAdv_Tabp_Input_Spec_ViewModel : MMTabPageViewModel
		{
			public static readonly CxvPropertyDeclaration optDataGeneration_MultiMap_Property = CxvPropertyDeclaration.Register("optDataGeneration_MultiMap", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvMultiMapProperty() {
				Variables = { new CxvMultiMapVariable() { Name = "optDataGeneration_var1", DataPath = "@main.Input.GENERATE" } }
				, Options = { 
					new CxvMultiMapOption() {Display = "Do not generate any Gibbs free energy or entropy data", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Do_not_generate_any_Gibbs_free_energy_or_",  Value = "optDataGeneration_MultiMapOption_1",
						Values = {
						new CxvMultiMapValue() {Variable = "optDataGeneration_var1", Value = "NONE"},
						}
					}
					, new CxvMultiMapOption() {Display = "Generate Gibbs free energy data only", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_Gibbs_free_energy_data_only",  Value = "optDataGeneration_MultiMapOption_2",
						Values = {
						new CxvMultiMapValue() {Variable = "optDataGeneration_var1", Value = "G"},
						}
					}
					, new CxvMultiMapOption() {Display = "Generate entropy data only", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_entropy_data_only",  Value = "optDataGeneration_MultiMapOption_3",
						Values = {
						new CxvMultiMapValue() {Variable = "optDataGeneration_var1", Value = "S"},
						}
					}
					, new CxvMultiMapOption() {Display = "Generate Gibbs free energy and entropy data", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Generate_Gibbs_free_energy_and_entropy_da",  Value = "optDataGeneration_MultiMapOption_4",
						Values = {
						new CxvMultiMapValue() {Variable = "optDataGeneration_var1", Value = "GS"},
						}
					}
					}
				});
		/// <summary>
		/// Exposes the data-generation declaration's current value as a plain object. The class
		/// gives it no setter, so code holding this view model can only read it here.
		/// </summary>
		public object optDataGeneration_MultiMap 
		{
		   get { return GetValue(optDataGeneration_MultiMap_Property ); }
		}

			public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.POLY_REF", TrueValue = "UNADJUSTED", FalseValue = "ADJUSTED" });
		public object MMCheckBox2_var1 
		{
		   // Passes GetValue's result through unchanged. Any translation between the boolean and
		   // the text values is set by the descriptor registered above, not by this getter.
		   get { return GetValue(MMCheckBox2_var1_Property ); }
		}

			public static readonly CxvPropertyDeclaration cboPolynomialBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboPolynomialBasis_MultiMap", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvMultiMapProperty() {
				Variables = { new CxvMultiMapVariable() { Name = "cboPolynomialBasis_var1", DataPath = "@main.Input.POLY_BASIS" } }
				, Options = { 
					new CxvMultiMapOption() {Display = "Mole", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole",  Value = "cboPolynomialBasis_MultiMapOption_1",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPolynomialBasis_var1", Value = "MOLE"},
						}
					}
					, new CxvMultiMapOption() {Display = "Mass", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass",  Value = "cboPolynomialBasis_MultiMapOption_2",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPolynomialBasis_var1", Value = "MASS"},
						}
					}
					}
				});
		public object cboPolynomialBasis_MultiMap 
		{
		   // Returns the polynomial basis value as object. Callers must cast or compare it
		   // themselves, because nothing here narrows the type.
		   get { return GetValue(cboPolynomialBasis_MultiMap_Property ); }
		}

			public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.TAB_REF", TrueValue = "UNADJUSTED", FalseValue = "ADJUSTED" });
		public object MMCheckBox1_var1 
		{
		   get { return GetValue(MMCheckBox1_var1_Property ); }
		}

			public static readonly CxvPropertyDeclaration cboTabularBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboTabularBasis_MultiMap", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvMultiMapProperty() {
				Variables = { new CxvMultiMapVariable() { Name = "cboTabularBasis_var1", DataPath = "@main.Input.TAB_BASIS" } }
				, Options = { 
					new CxvMultiMapOption() {Display = "Mole", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mole_1",  Value = "cboTabularBasis_MultiMapOption_1",
						Values = {
						new CxvMultiMapValue() {Variable = "cboTabularBasis_var1", Value = "MOLE"},
						}
					}
					, new CxvMultiMapOption() {Display = "Mass", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Mass_1",  Value = "cboTabularBasis_MultiMapOption_2",
						Values = {
						new CxvMultiMapValue() {Variable = "cboTabularBasis_var1", Value = "MASS"},
						}
					}
					}
				});
		public object cboTabularBasis_MultiMap 
		{
		   // Reads the tabular basis through its own declaration, so it can hold MASS while the
		   // polynomial basis holds MOLE, or the reverse.
		   get { return GetValue(cboTabularBasis_MultiMap_Property ); }
		}

			public static readonly CxvPropertyDeclaration grdMethodToModify_GridData_Property = CxvPropertyDeclaration.Register("grdMethodToModify_GridData", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvVectorProperty() { 
				ItemType = typeof(MMAdv_Tabp_Input_Spec_ViewModel.grdMethodToModify_GridData_ItemTemplate), 
				IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.OPSET", UseChildId = true, Name = "y" } 
			});

			/// <summary>
			/// Row view model for the method grid, derived from MMViewModel rather than the
			/// tab-page base. Its one declaration is registered with this nested type as owner,
			/// unlike the page-level declarations, so it belongs to each row instance.
			/// </summary>
			public class grdMethodToModify_GridData_ItemTemplate : MMViewModel
			{
				public static readonly CxvPropertyDeclaration cboMethodToModify_var1_Property = CxvPropertyDeclaration.Register("cboMethodToModify_var1", typeof(MMAdv_Tabp_Input_Spec_ViewModel.grdMethodToModify_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.OPSET.@y", ExposeAs = CxvVariableTypeCode.Integer });
				public object cboMethodToModify_var1 
				{
				   // Goes through the row instance's own GetValue, so each row reports the entry
				   // for its own index rather than one shared value.
				   get { return GetValue(cboMethodToModify_var1_Property ); }
				}

			}
			/// <summary>
			/// Exposes the row collection built from the vector declaration. Its elements are
			/// grdMethodToModify_GridData_ItemTemplate instances, and their number follows the
			/// children under OPSET.
			/// </summary>
			public object grdMethodToModify_GridData 
			{
			   get { return GetValue(grdMethodToModify_GridData_Property ); }
			}

			public static readonly CxvPropertyDeclaration cboPropertyName_MultiMap_Property = CxvPropertyDeclaration.Register("cboPropertyName_MultiMap", typeof(MMAdv_Tabp_Input_Spec_ViewModel), new CxvMultiMapProperty() {
				Variables = { new CxvMultiMapVariable() { Name = "cboPropertyName_var1", DataPath = "@main.Input.PARAMNAME" } }
				, Options = { 
					new CxvMultiMapOption() {Display = "Density for nonconventional components", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Density_for_non_conventional_components",  Value = "cboPropertyName_MultiMapOption_1",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "NC-DEN"},
						}
					}
					, new CxvMultiMapOption() {Display = "Enthalpy for nonconventional components", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_for_non_conventional_components",  Value = "cboPropertyName_MultiMapOption_2",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "NC-H"},
						}
					}
					, new CxvMultiMapOption() {Display = "Enthalpy of fusion", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_fusion",  Value = "cboPropertyName_MultiMapOption_3",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DHLS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Enthalpy of sublimation", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_sublimation",  Value = "cboPropertyName_MultiMapOption_4",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DHVS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Enthalpy of vaporisation", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Enthalpy_of_vaporisation",  Value = "cboPropertyName_MultiMapOption_5",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DHVL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Henry's constant", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Henry_s_constant",  Value = "cboPropertyName_MultiMapOption_6",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "HNRY"},
						}
					}
					, new CxvMultiMapOption() {Display = "Ideal gas enthalpy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Ideal_gas_enthalpy",  Value = "cboPropertyName_MultiMapOption_7",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "HIG"},
						}
					}
					, new CxvMultiMapOption() {Display = "Ideal gas heat capacity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Ideal_gas_heat_capacity",  Value = "cboPropertyName_MultiMapOption_8",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "CPIG"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid diffusion coefficient", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_diffusion_coefficient",  Value = "cboPropertyName_MultiMapOption_9",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DLMX"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid enthalpy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_enthalpy",  Value = "cboPropertyName_MultiMapOption_10",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "HL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid enthalpy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_enthalpy_departure",  Value = "cboPropertyName_MultiMapOption_11",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DHL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid entropy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_entropy",  Value = "cboPropertyName_MultiMapOption_12",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "SL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid entropy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_entropy_departure",  Value = "cboPropertyName_MultiMapOption_13",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DSL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid fugacity coefficient of components in mixture", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_fugacity_coefficient_for_a_compone",  Value = "cboPropertyName_MultiMapOption_14",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PHILMX"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid Gibbs free energy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Gibbs_free_energy",  Value = "cboPropertyName_MultiMapOption_15",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "GL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid Gibbs free energy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Gibbs_free_energy_departure",  Value = "cboPropertyName_MultiMapOption_16",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DGL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid heat capacity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_heat_capacity",  Value = "cboPropertyName_MultiMapOption_17",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "CPL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid-Liquid distribution coefficients", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid_K_value",  Value = "cboPropertyName_MultiMapOption_18",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "KLL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid thermal conductivity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_thermal_conductivity",  Value = "cboPropertyName_MultiMapOption_19",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "KL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid viscosity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_viscosity",  Value = "cboPropertyName_MultiMapOption_20",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "MUL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Liquid volume", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Liquid_volume",  Value = "cboPropertyName_MultiMapOption_21",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "VL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Pure component liquid fugacity coefficient", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_liquid_fugacity_coefficien",  Value = "cboPropertyName_MultiMapOption_22",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PHIL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Pure component vapor fugacity coefficient", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Pure_component_vapor_fugacity_coefficient",  Value = "cboPropertyName_MultiMapOption_23",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PHIV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid enthalpy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_enthalpy",  Value = "cboPropertyName_MultiMapOption_24",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "HS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid enthalpy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_enthalpy_departure",  Value = "cboPropertyName_MultiMapOption_25",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DHS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid entropy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_entropy",  Value = "cboPropertyName_MultiMapOption_26",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "SS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid entropy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_entropy_departure",  Value = "cboPropertyName_MultiMapOption_27",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DSS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid fugacity coefficient", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_fugacity_coefficient",  Value = "cboPropertyName_MultiMapOption_28",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PHIS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid Gibbs free energy ", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_Gibbs_free_energy",  Value = "cboPropertyName_MultiMapOption_29",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "GS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid Gibbs free energy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_Gibbs_free_energy_departure",  Value = "cboPropertyName_MultiMapOption_30",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DGS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid heat capacity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_heat_capacity",  Value = "cboPropertyName_MultiMapOption_31",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "CPS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid thermal conductivity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_thermal_conductivity",  Value = "cboPropertyName_MultiMapOption_32",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "KS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid vapor pressure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_vapor_pressure",  Value = "cboPropertyName_MultiMapOption_33",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Solid volume", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Solid_volume",  Value = "cboPropertyName_MultiMapOption_34",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "VS"},
						}
					}
					, new CxvMultiMapOption() {Display = "Surface tension", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Surface_tension",  Value = "cboPropertyName_MultiMapOption_35",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "SIGL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor diffusion coefficient", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_diffusion_coefficient",  Value = "cboPropertyName_MultiMapOption_36",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DVMX"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor fugacity coefficient of components in mixture", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_fugacity_coefficient_for_a_componen",  Value = "cboPropertyName_MultiMapOption_37",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PHIVMX"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor enthalpy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_enthalpy",  Value = "cboPropertyName_MultiMapOption_38",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "HV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor enthalpy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_enthalpy_departure",  Value = "cboPropertyName_MultiMapOption_39",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DHV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor entropy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_entropy",  Value = "cboPropertyName_MultiMapOption_40",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "SV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor entropy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_entropy_departure",  Value = "cboPropertyName_MultiMapOption_41",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DSV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor Gibbs free energy", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Gibbs_free_energy",  Value = "cboPropertyName_MultiMapOption_42",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "GV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor Gibbs free energy departure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Gibbs_free_energy_departure",  Value = "cboPropertyName_MultiMapOption_43",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "DGV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor heat capacity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_heat_capacity",  Value = "cboPropertyName_MultiMapOption_44",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "CPV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor-Liquid K-values", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_K_value",  Value = "cboPropertyName_MultiMapOption_45",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "KVL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor pressure", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_pressure",  Value = "cboPropertyName_MultiMapOption_46",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "PL"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor thermal conductivity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_thermal_conductivity",  Value = "cboPropertyName_MultiMapOption_47",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "KV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor viscosity", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_viscosity",  Value = "cboPropertyName_MultiMapOption_48",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "MUV"},
						}
					}
					, new CxvMultiMapOption() {Display = "Vapor volume", DisplayResourceKey = "MMAdv_Tabp_Input_Spec_ViewModel__CxvMultiMapOption_Display_Vapor_volume",  Value = "cboPropertyName_MultiMapOption_49",
						Values = {
						new CxvMultiMapValue() {Variable = "cboPropertyName_var1", Value = "VV"},
						}
					}
					}
				});
		/// <summary>
		/// Reads the selected property name through the declaration above. An option appended to
		/// that list would continue the Value pattern at cboPropertyName_MultiMapOption_50 and need
		/// its own resource key.
		/// </summary>
		public object cboPropertyName_MultiMap 
		{
		   get { return GetValue(cboPropertyName_MultiMap_Property ); }
		}


		}

	}
}
