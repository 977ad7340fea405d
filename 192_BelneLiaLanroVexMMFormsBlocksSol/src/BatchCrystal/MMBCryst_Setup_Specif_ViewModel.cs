using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMForms.Blocks;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
	/// <summary>
	/// View model for the MMBCryst_Setup_Specif_View.xaml form.
	/// </summary>
	public class MMBCryst_Setup_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Identifies the spnMaxNpoint_nmaxpoint dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnMaxNpoint_nmaxpoint_Property = CxvPropertyDeclaration.Register("spnMaxNpoint_nmaxpoint", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAX_NPOINT" });

		/// <summary>
		/// Identifies the MMLBUText3_4_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_4_var1", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DPROF_TIME" });

		/// <summary>
		/// Identifies the MMLBUText3_2_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_2_var1", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DPROF_DUTY" });

		/// <summary>
		/// Identifies the DUTYdata_0_GridData dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration DUTYdata_0_GridData_Property = CxvPropertyDeclaration.Register("DUTYdata_0_GridData", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVectorProperty() { ItemType = typeof (DUTYdata_0_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.DPROF_TIME", UseChildId = true, Name = "point" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE3" } });

		/// <summary>
		/// Identifies the MMLBUText3_1_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_1_var1", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TPROF_TEMP" });

		/// <summary>
		/// Identifies the MMLBUText3_3_var1 dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_3_var1", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TPROF_TIME" });

		/// <summary>
		/// Identifies the TEMPdata_1_GridData dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration TEMPdata_1_GridData_Property = CxvPropertyDeclaration.Register("TEMPdata_1_GridData", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVectorProperty() { ItemType = typeof (TEMPdata_1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.TPROF_TIME", UseChildId = true, Name = "point" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE2" } });

		/// <summary>
		/// Identifies the ENDTEMP_finaltemp dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENDTEMP_finaltemp_Property = CxvPropertyDeclaration.Register("ENDTEMP_finaltemp", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.FINAL_TEMP", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE1" } });

		/// <summary>
		/// Identifies the Type_MultiMap dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Type_MultiMap_Property = CxvPropertyDeclaration.Register("Type_MultiMap", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvMultiMapProperty() { Variables = {new CxvMultiMapVariable() { Name = "Type_type", DataPath = "@main.Input.TYPE" }}, Options = {new CxvMultiMapOption() { Display = "Temperature curve", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_curve", Value = "Type_MultiMapOption_1", Values = {new CxvMultiMapValue() { Variable = "Type_type", Value = "T-CURVE" }} }, new CxvMultiMapOption() { Display = "Temperature profile", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_profile", Value = "Type_MultiMapOption_2", Values = {new CxvMultiMapValue() { Variable = "Type_type", Value = "T-PROFILE" }} }, new CxvMultiMapOption() { Display = "Duty profile", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Duty_profile", Value = "Type_MultiMapOption_3", Values = {new CxvMultiMapValue() { Variable = "Type_type", Value = "DUTY-PROFILE" }} }} });

		/// <summary>
		/// Identifies the lblDefSpec_state dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblDefSpec_state_Property = CxvPropertyDeclaration.Register("lblDefSpec_state", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvLabelProperty() { IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE4" } });

		/// <summary>
		/// Identifies the s_MultiMap dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration s_MultiMap_Property = CxvPropertyDeclaration.Register("s_MultiMap", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvMultiMapProperty() { Variables = {new CxvMultiMapVariable() { Name = "s_satmethod", DataPath = "@main.Input.SAT_METHOD" }}, Options = {new CxvMultiMapOption() { Display = "Solubility", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solubility", Value = "s_MultiMapOption_1", Values = {new CxvMultiMapValue() { Variable = "s_satmethod", Value = "SOLUBILITY" }} }, new CxvMultiMapOption() { Display = "Chemistry", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Chemistry", Value = "s_MultiMapOption_2", Values = {new CxvMultiMapValue() { Variable = "s_satmethod", Value = "CHEMISTRY" }} }, new CxvMultiMapOption() { Display = "User subroutine", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_User_subroutine", Value = "s_MultiMapOption_3", Values = {new CxvMultiMapValue() { Variable = "s_satmethod", Value = "USER-SUBR" }} }} });

		/// <summary>
		/// Identifies the KeyComp_keycompid dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration KeyComp_keycompid_Property = CxvPropertyDeclaration.Register("KeyComp_keycompid", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ListId, DataPath = "@main.Input.KEYCOMPID" });

		/// <summary>
		/// Identifies the MMCheckBox1_SaltIn dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_SaltIn_Property = CxvPropertyDeclaration.Register("MMCheckBox1_SaltIn", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SALT_IN", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });

		/// <summary>
		/// Identifies the MMCheckBox2_SaltOut dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_SaltOut_Property = CxvPropertyDeclaration.Register("MMCheckBox2_SaltOut", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SALT_OUT", TrueValue = "YES", FalseValue = "NO", DefaultValue = true });

		/// <summary>
		/// Identifies the MMComboBox5_crystalid dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_crystalid_Property = CxvPropertyDeclaration.Register("MMComboBox5_crystalid", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ListId, DataPath = "@main.Input.CRYSTALID" });

		/// <summary>
		/// Identifies the Btime_cycletime dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Btime_cycletime_Property = CxvPropertyDeclaration.Register("Btime_cycletime", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.CYCLE_TIME" });

		/// <summary>
		/// Identifies the MMLBUText2_agetime dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_agetime_Property = CxvPropertyDeclaration.Register("MMLBUText2_agetime", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.AGING_TIME" });

		/// <summary>
		/// Identifies the MMLBUText3_0_pressure dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_0_pressure_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_pressure", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PRESSURE" });

		/// <summary>
		/// Identifies the MMComboBox1_MultiMap dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof (MMBCryst_Setup_Specif_ViewModel), new CxvMultiMapProperty() { Variables = {new CxvMultiMapVariable() { Name = "MMComboBox1_nphase", DataPath = "@main.Input.NPHASE" }}, Options = {new CxvMultiMapOption() { Display = "Liquid-Only", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "MMComboBox1_MultiMapOption_1", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", Values = {new CxvMultiMapValue() { Variable = "MMComboBox1_nphase", Value = "1" }} }, new CxvMultiMapOption() { Display = "Liquid-Liquid", DisplayResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Value = "MMComboBox1_MultiMapOption_2", Prompt = "Two liquid phases.", PromptResourceKey = "MMBCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Two_liquid_phases_", Values = {new CxvMultiMapValue() { Variable = "MMComboBox1_nphase", Value = "2" }} }} });

		/// <summary>
		/// Gets the spnMaxNpoint_nmaxpoint property value.
		/// </summary>
		public object spnMaxNpoint_nmaxpoint
		{
			get
			{
				return this.GetValue(spnMaxNpoint_nmaxpoint_Property);
			}
		}

		/// <summary>
		/// Gets the MMLBUText3_4_var1 property value.
		/// </summary>
		public object MMLBUText3_4_var1
		{
			get
			{
				// Binds the whole DPROF_TIME vector. The duty grid rows bind its individual
				// points.
				return this.GetValue(MMLBUText3_4_var1_Property);
			}
		}

		/// <summary>
		/// Gets the MMLBUText3_2_var1 property value.
		/// </summary>
		public object MMLBUText3_2_var1
		{
			get
			{
				return this.GetValue(MMLBUText3_2_var1_Property);
			}
		}

		/// <summary>
		/// Gets the DUTYdata_0_GridData property value.
		/// </summary>
		public object DUTYdata_0_GridData
		{
			get
			{
				// Rows come from the children of DPROF_TIME, each exposed to its row as "point". A
				// duty entry therefore appears only where a matching time point exists. The grid
				// is visible only while the TYPE3 node tests true.
				return this.GetValue(DUTYdata_0_GridData_Property);
			}
		}

		/// <summary>
		/// Gets the MMLBUText3_1_var1 property value.
		/// </summary>
		public object MMLBUText3_1_var1
		{
			get
			{
				return this.GetValue(MMLBUText3_1_var1_Property);
			}
		}

		/// <summary>
		/// Gets the MMLBUText3_3_var1 property value.
		/// </summary>
		public object MMLBUText3_3_var1
		{
			get
			{
				// Binds the whole TPROF_TIME vector, which also sets the number of rows in the
				// temperature grid.
				return this.GetValue(MMLBUText3_3_var1_Property);
			}
		}

		/// <summary>
		/// Gets the TEMPdata_1_GridData property value.
		/// </summary>
		public object TEMPdata_1_GridData
		{
			get
			{
				// Rows come from the children of TPROF_TIME, not TPROF_TEMP, so the time vector
				// sets the row count. The grid is shown only while the TYPE2 node tests true.
				return this.GetValue(TEMPdata_1_GridData_Property);
			}
		}

		/// <summary>
		/// Gets the ENDTEMP_finaltemp property value.
		/// </summary>
		public object ENDTEMP_finaltemp
		{
			get
			{
				// FINAL_TEMP is visible only while the TYPE1 node tests true. Editing visibility
				// here does not change which profile grid is shown, because each of those has its
				// own condition.
				return this.GetValue(ENDTEMP_finaltemp_Property);
			}
		}

		/// <summary>
		/// Gets the Type_MultiMap property value.
		/// </summary>
		public object Type_MultiMap
		{
			get
			{
				// Maps the three display options to the Input.TYPE strings T-CURVE, T-PROFILE and
				// DUTY-PROFILE. Those stored strings, not the option names, are what reach the
				// model, so renaming a display leaves saved data intact.
				return this.GetValue(Type_MultiMap_Property);
			}
		}

		/// <summary>
		/// Gets the lblDefSpec_state property value.
		/// </summary>
		public object lblDefSpec_state
		{
			get
			{
				// This label has no data path. Only its visibility is bound, to the TYPE4 node.
				return this.GetValue(lblDefSpec_state_Property);
			}
		}

		/// <summary>
		/// Gets the s_MultiMap property value.
		/// </summary>
		public object s_MultiMap
		{
			get
			{
				// SAT_METHOD is written as SOLUBILITY, CHEMISTRY or USER-SUBR. The displayed
				// labels come from the resource keys, with the Display text as fallback.
				return this.GetValue(s_MultiMap_Property);
			}
		}

		/// <summary>
		/// Gets the KeyComp_keycompid property value.
		/// </summary>
		public object KeyComp_keycompid
		{
			get
			{
				// Exposed as a list id, so the bound control sees KEYCOMPID as a choice from a
				// list rather than free text.
				return this.GetValue(KeyComp_keycompid_Property);
			}
		}

		/// <summary>
		/// Gets the MMCheckBox1_SaltIn property value.
		/// </summary>
		public object MMCheckBox1_SaltIn
		{
			get
			{
				// SALT_IN is stored as "YES" or "NO". The declaration gives a default of true.
				return this.GetValue(MMCheckBox1_SaltIn_Property);
			}
		}

		/// <summary>
		/// Gets the MMCheckBox2_SaltOut property value.
		/// </summary>
		public object MMCheckBox2_SaltOut
		{
			get
			{
				// SALT_OUT follows the same "YES"/"NO" mapping and default of true as SALT_IN.
				return this.GetValue(MMCheckBox2_SaltOut_Property);
			}
		}

		/// <summary>
		/// Gets the MMComboBox5_crystalid property value.
		/// </summary>
		public object MMComboBox5_crystalid
		{
			get
			{
				// CRYSTALID is exposed as a list id, in the same way as the key component.
				return this.GetValue(MMComboBox5_crystalid_Property);
			}
		}

		/// <summary>
		/// Gets the Btime_cycletime property value.
		/// </summary>
		public object Btime_cycletime
		{
			get
			{
				return this.GetValue(Btime_cycletime_Property);
			}
		}

		/// <summary>
		/// Gets the MMLBUText2_agetime property value.
		/// </summary>
		public object MMLBUText2_agetime
		{
			get
			{
				return this.GetValue(MMLBUText2_agetime_Property);
			}
		}

		/// <summary>
		/// Gets the MMLBUText3_0_pressure property value.
		/// </summary>
		public object MMLBUText3_0_pressure
		{
			get
			{
				return this.GetValue(MMLBUText3_0_pressure_Property);
			}
		}

		/// <summary>
		/// Gets the MMComboBox1_MultiMap property value.
		/// </summary>
		public object MMComboBox1_MultiMap
		{
			get
			{
				// NPHASE is stored as the string "1" or "2", not a number. Liquid-Only writes "1"
				// and Liquid-Liquid writes "2".
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MMBCryst_Setup_Specif_ViewModel" /> class.
		/// </summary>
		public MMBCryst_Setup_Specif_ViewModel()
		{
		}

		/// <summary>
		/// View model for the DUTYdata_0_GridData_ItemTemplate.xaml form.
		/// </summary>
		public class DUTYdata_0_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Identifies the MMTextBox1_0_var1 dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_0_var1", typeof (DUTYdata_0_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.DPROF_TIME.@point" });

			/// <summary>
			/// Identifies the MMTextBox2_0_var1 dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_0_var1", typeof (DUTYdata_0_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.DPROF_DUTY.@point" });

			/// <summary>
			/// Gets the MMTextBox1_0_var1 property value.
			/// </summary>
			public object MMTextBox1_0_var1
			{
				get
				{
					// Reads the time at this row's point. It is the same DPROF_TIME vector that
					// decides how many rows the duty grid has.
					return this.GetValue(MMTextBox1_0_var1_Property);
				}
			}

			/// <summary>
			/// Gets the MMTextBox2_0_var1 property value.
			/// </summary>
			public object MMTextBox2_0_var1
			{
				get
				{
					// Reads DPROF_DUTY at the same point id as the time cell, so the two columns
					// of a row always refer to one profile point.
					return this.GetValue(MMTextBox2_0_var1_Property);
				}
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="DUTYdata_0_GridData_ItemTemplate" /> class.
			/// </summary>
			public DUTYdata_0_GridData_ItemTemplate()
			{
			}
		}

		/// <summary>
		/// View model for the TEMPdata_1_GridData_ItemTemplate.xaml form.
		/// </summary>
		public class TEMPdata_1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Identifies the MMTextBox2_1_var1 dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_1_var1", typeof (TEMPdata_1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.TPROF_TEMP.@point" });

			/// <summary>
			/// Identifies the MMTextBox1_1_var1 dependency property.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof (TEMPdata_1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.TPROF_TIME.@point" });

			/// <summary>
			/// Gets the MMTextBox2_1_var1 property value.
			/// </summary>
			public object MMTextBox2_1_var1
			{
				get
				{
					// Reads TPROF_TEMP at this row's point. The point ids come from TPROF_TIME, so
					// temperature and time stay paired by id.
					return this.GetValue(MMTextBox2_1_var1_Property);
				}
			}

			/// <summary>
			/// Gets the MMTextBox1_1_var1 property value.
			/// </summary>
			public object MMTextBox1_1_var1
			{
				get
				{
					// Reads the time at this row's point, from the vector that also drives the
					// temperature grid's row count.
					return this.GetValue(MMTextBox1_1_var1_Property);
				}
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="TEMPdata_1_GridData_ItemTemplate" /> class.
			/// </summary>
			public TEMPdata_1_GridData_ItemTemplate()
			{
			}
		}
	}
}
