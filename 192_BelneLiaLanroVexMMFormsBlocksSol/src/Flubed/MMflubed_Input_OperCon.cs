/*
 * Defines a tab page and its view model, which binds the page's controls to data paths under
 * "@main.Input" and makes some of them depend on flags under "@main.CC Nodes". The page sets
 * ViewModelType to the view model class below before loading its markup. The view model's static
 * constructor registers eight property declarations, one for each static field at the end of the
 * class, and each instance getter passes its matching declaration to GetValue. Multi-map
 * declarations pair each display option with fixed values for one or more data variables. The
 * vector declaration describes grid rows that use the nested item template, indexed by the
 * children of "@main.Input.LOC".
 */
using System.Collections.ObjectModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    [System.Runtime.InteropServices.ProgId("MMFlubed.MMflubed_Input_OperCon")]
    public partial class MMflubed_Input_OperCon : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the view model type is already
        /// set when the markup is loaded; the type named here is the view model class declared in
        /// this same file.
        /// </summary>
        public MMflubed_Input_OperCon()
        {
            ViewModelType = typeof(MMflubed_Input_OperCon_ViewModel);
            this.InitializeComponent();
        }
        
    }
	/// <summary>
	/// This class holds the presentation data for the corresponding form
	/// </summary>
	public class MMflubed_Input_OperCon_ViewModel : MMTabPageViewModel
	{

		#region Structure classes

		#region Grid Data

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{

			public object MMTextBox1_var1
			{
				get { return GetValue(MMTextBox1_var1_Property);  }
			}

			public object MMTextBox2_var1
			{
				get { return GetValue(MMTextBox2_var1_Property);  }
			}

			/// <summary>
			/// Registered by a static field initializer of the nested type, with the nested
			/// template rather than the outer view model as owner, so it is kept apart from the
			/// outer class's declarations.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox1_var1",
				typeof(MMflubed_Input_OperCon_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.LOC.@Col"
				});

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox2_var1",
				typeof(MMflubed_Input_OperCon_ViewModel.MMScrollArea1_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.SPEC_TEMP.@Col"
				});

		}

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Runs once, before the type is first used, and fills every static readonly declaration
		/// field declared at the end of the class; because those fields have no initializers, this
		/// constructor is the only place that gives them values.
		/// </summary>
		static MMflubed_Input_OperCon_ViewModel()
		{
			// One variable maps to "@main.Input.TYPE"; picking the first option writes ISOTHERMAL
			// and picking the second writes TEMP-PROF. Value is the option's own key, and Display
			// is the text shown, with DisplayResourceKey naming its localized form.
			cboType_MultiMap_Property = CxvPropertyDeclaration.Register(
				"cboType_MultiMap",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvMultiMapProperty
				{
					Variables =
					{
 						new CxvMultiMapVariable
					{
						Name = "cboType_var1",
						DataPath = "@main.Input.TYPE"
					}

					},
					Options =
					{
 						new CxvMultiMapOption
					{
						Display = "Isothermal",
						DisplayResourceKey = "MMflubed_Input_OperCon_ViewModel__cboType_MultiMapOption_1",
							Value = "cboType_MultiMapOption_1",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "cboType_var1",
								Value = "ISOTHERMAL"
							}

						}
					}
						,
 						new CxvMultiMapOption
					{
						Display = "Temperature profile",
						DisplayResourceKey = "MMflubed_Input_OperCon_ViewModel__cboType_MultiMapOption_2",
							Value = "cboType_MultiMapOption_2",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "cboType_var1",
								Value = "TEMP-PROF"
							}

						}
					}
						

					}
				});
			// Maps "@main.Input.TEMP_OPT" to INLETTEMP or SPETEMP, and the whole control is
			// enabled only as the logical test on "@main.CC Nodes.ISOTHSEL" allows.
			ogrSpeci_MultiMap_Property = CxvPropertyDeclaration.Register(
				"ogrSpeci_MultiMap",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvMultiMapProperty
				{
					Variables =
					{
 						new CxvMultiMapVariable
					{
						Name = "ogrSpeci_var1",
						DataPath = "@main.Input.TEMP_OPT"
					}

					},
					Options =
					{
 						new CxvMultiMapOption
					{
						Display = "Use calculated mixed inlet temperature",
						DisplayResourceKey = "MMflubed_Input_OperCon_ViewModel__ogrSpeci_MultiMapOption_1",
							Value = "ogrpeSci_MultiMapOption_1",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "ogrSpeci_var1",
								Value = "INLETTEMP"
							}

						}
					}
						,
 						new CxvMultiMapOption
					{
						Display = "Specify temperature:",
						DisplayResourceKey = "MMflubed_Input_OperCon_ViewModel__ogrSpeci_MultiMapOption_2",
							Value = "ogrSpeci_MultiMapOption_2",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "ogrSpeci_var1",
								Value = "SPETEMP"
							}

						}
					}
						

					},
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.ISOTHSEL"
					}
				});
			// Duty entry bound to "@main.Input.DUTY"; its enabled state follows the test on
			// "@main.CC Nodes.DUTYSET".
			MMVariableEdit1_var1_Property = CxvPropertyDeclaration.Register(
				"MMVariableEdit1_var1",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.DUTY"
					,
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.DUTYSET"
					}
				});
			// The group box carries no data path; it holds only an enabled condition, read from
			// "@main.CC Nodes.TEMPRSEL".
			MMFrame3_State_Property = CxvPropertyDeclaration.Register(
				"MMFrame3_State",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvGroupBoxProperty
				{
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.TEMPRSEL"
					}
				});
			// Temperature entry bound to "@main.Input.TEMP", enabled by the test on "@main.CC
			// Nodes.TEMPSET".
			MMVariableEdit2_var1_Property = CxvPropertyDeclaration.Register(
				"MMVariableEdit2_var1",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.TEMP"
					,
					IsEnabledCondition = new CxvLogicalTest
					{
						DataPath = "@main.CC Nodes.TEMPSET"
					}
				});
			// Rows are built from the nested item template, and their count comes from the
			// children of "@main.Input.LOC". The basis name "Col" must match the "@Col"
			// placeholder in the template's paths, or the rows would not resolve to per-column
			// entries.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
				"MMScrollArea1_GridData",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvVectorProperty
				{
					ItemType = typeof(MMflubed_Input_OperCon_ViewModel.MMScrollArea1_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "Col",
						DataPath = "@main.Input.LOC",
						UseChildId = true,
					    ProxyRow = true
					}
				});
			// Bound to "@main.Input.SPEC_TEMP" as a whole, not per column as the grid rows are.
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText1_var1",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Input.SPEC_TEMP"
				});
			// Two variables, NPHASE and PHASE. The first two options write only NPHASE ("2" or
			// "3") and leave PHASE as it was, while Vapor-Only writes NPHASE "1" and PHASE "V".
			// The options are listed in the order of keys 2, 3, 1, so the display order differs
			// from the numbering of their Value keys.
			cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register(
				"cboValidPh_MultiMap",
				typeof(MMflubed_Input_OperCon_ViewModel),
				new CxvMultiMapProperty
				{
					Variables =
					{
 						new CxvMultiMapVariable
					{
						Name = "cboValidPh_nphase",
						DataPath = "@main.Input.NPHASE"
					}

						,
 						new CxvMultiMapVariable
					{
						Name = "cboValidPh_phase",
						DataPath = "@main.Input.PHASE"
					}

					},
					Options =
					{
 						new CxvMultiMapOption
					{
						Display = "Vapor-Liquid",
						DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
							Value = "cboValidPh_MultiMapOption_2",
						Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "cboValidPh_nphase",
								Value = "2"
							}

						}
					}
						,
 						new CxvMultiMapOption
					{
						Display = "Vapor-Liquid-Liquid",
						DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
							Value = "cboValidPh_MultiMapOption_3",
						Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
						PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "cboValidPh_nphase",
								Value = "3"
							}

						}
					}
						,
 						new CxvMultiMapOption
					{
						Display = "Vapor-Only",
						DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
							Value = "cboValidPh_MultiMapOption_1",
						Prompt = "Only a vapor phase exists.",
						PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
						Values =
						{

							new CxvMultiMapValue
							{
								Variable = "cboValidPh_nphase",
								Value = "1"
							},
							new CxvMultiMapValue
							{
								Variable = "cboValidPh_phase",
								Value = "V"
							}

						}
					}
						

					}
				});
		}
        /// <summary>
        /// Each getter hands its matching static declaration to GetValue and returns the result as
        /// object; none of these properties has a setter.
        /// </summary>
        public object cboType_MultiMap
        {
            get { return GetValue(cboType_MultiMap_Property); }
        }
        public object ogrSpeci_MultiMap
        {
            get { return GetValue(ogrSpeci_MultiMap_Property); }
        }
        public object MMVariableEdit1_var1
        {
            get { return GetValue(MMVariableEdit1_var1_Property); }
        }
        public object MMFrame3_State
        {
            get { return GetValue(MMFrame3_State_Property); }
        }
        public object MMVariableEdit2_var1
        {
            get { return GetValue(MMVariableEdit2_var1_Property); }
        }
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public object cboValidPh_MultiMap
        {
            get { return GetValue(cboValidPh_MultiMap_Property); }
        }
        #endregion

		/// <summary>
		/// All eight declaration fields are static and readonly and are assigned only in the static
		/// constructor, which runs before any instance getter can read them.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboType_MultiMap_Property;

		public static readonly CxvPropertyDeclaration ogrSpeci_MultiMap_Property;

		public static readonly CxvPropertyDeclaration MMVariableEdit1_var1_Property;

		public static readonly CxvPropertyDeclaration MMFrame3_State_Property;

		public static readonly CxvPropertyDeclaration MMVariableEdit2_var1_Property;

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

		public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;

	}
}
