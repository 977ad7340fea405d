/*
 * Supplies a tab page's bindable values, each exposed as a read-only object property that reads
 * from a static declaration through GetValue. The static constructor builds every declaration
 * once: plain variable properties tie one control to one path under "@main.Input", multi-map
 * properties turn a combo-box choice into fixed string values on one or more input paths, and
 * group-box properties set enabled or visible state from logical tests on "@main.CC Nodes" paths.
 * Because the static constructor runs before any instance exists, every getter finds its
 * declaration already assigned. Two of the combo boxes write the same input path, so their value
 * sets have to be kept consistent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	/// <summary>
	/// Every getter returns object, so any typing or conversion is left to the binding and the
	/// registered declaration rather than done here; the name given to each Register call matches
	/// its property name and should be kept in step with it.
	/// </summary>
	public class MMMCompr_Setup_Conver_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// For XAML binding property MMLBUText2_var1

		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
		/// <summary>
		/// For XAML binding property MMComboBox2_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
		/// <summary>
		/// For XAML binding property MMComboBox1_0_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_0_MultiMap_Property;
		/// <summary>
		/// For XAML binding property MMComboBox1_1_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_1_MultiMap_Property;
		/// <summary>
		/// For XAML binding property MMSpinBox1_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
		/// <summary>
		/// For XAML binding property MMFrame1_state
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
		/// <summary>
		/// For XAML binding property MMLBUText1_var1

		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
		/// <summary>
		/// For XAML binding property MMSpinBox3_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property;
		/// <summary>
		/// For XAML binding property MMFrame5_state
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
		/// <summary>
		/// For XAML binding property cboFlashType_MultiMap
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFlashType_MultiMap_Property;
		/// <summary>
		/// For XAML binding property MMLBUText3_var1

		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
		/// <summary>
		/// For XAML binding property MMSpinBox2_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
		/// <summary>
		/// For XAML binding property MMFrame6_state
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame6_state_Property;
		/// <summary>
		/// For XAML binding property MMLBUText5_var1

		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property;
		/// <summary>
		/// For XAML binding property MMSpinBox4_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property;
		/// <summary>
		/// For XAML binding MMLBUText2_var1
		/// </summary>
		public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
		/// <summary>
		/// For XAML binding MMComboBox2_MultiMap
		/// </summary>
		public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
		/// <summary>
		/// For XAML binding MMComboBox1_0_MultiMap
		/// </summary>
		public object MMComboBox1_0_MultiMap { get { return GetValue(MMComboBox1_0_MultiMap_Property); } }
		/// <summary>
		/// For XAML binding MMComboBox1_1_MultiMap
		/// </summary>
		public object MMComboBox1_1_MultiMap { get { return GetValue(MMComboBox1_1_MultiMap_Property); } }
		/// <summary>
		/// For XAML binding MMSpinBox1_var1
		/// </summary>
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }
		/// <summary>
		/// For XAML binding MMFrame1_state
		/// </summary>
		public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }
		/// <summary>
		/// For XAML binding MMLBUText1_var1
		/// </summary>
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		/// <summary>
		/// For XAML binding MMSpinBox3_var1
		/// </summary>
		public object MMSpinBox3_var1 { get { return GetValue(MMSpinBox3_var1_Property); } }
		/// <summary>
		/// For XAML binding MMFrame5_state
		/// </summary>
		public object MMFrame5_state { get { return GetValue(MMFrame5_state_Property); } }
		/// <summary>
		/// For XAML binding cboFlashType_MultiMap
		/// </summary>
		public object cboFlashType_MultiMap { get { return GetValue(cboFlashType_MultiMap_Property); } }
		/// <summary>
		/// For XAML binding MMLBUText3_var1
		/// </summary>
		public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }
		/// <summary>
		/// For XAML binding MMSpinBox2_var1
		/// </summary>
		public object MMSpinBox2_var1 { get { return GetValue(MMSpinBox2_var1_Property); } }
		/// <summary>
		/// For XAML binding MMFrame6_state
		/// </summary>
		public object MMFrame6_state { get { return GetValue(MMFrame6_state_Property); } }
		/// <summary>
		/// For XAML binding MMLBUText5_var1
		/// </summary>
		public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
		/// <summary>
		/// For XAML binding MMSpinBox4_var1
		/// </summary>
		public object MMSpinBox4_var1 { get { return GetValue(MMSpinBox4_var1_Property); } }
		/// <summary>
		/// No per-instance setup is done; all of the mapping lives in the static declarations,
		/// which every instance of this view model shares.
		/// </summary>
		public MMMCompr_Setup_Conver_ViewModel()
		{
		}
		/// <summary>
		/// Runs once per type before first use and is the only place the static readonly fields can
		/// be assigned, so a property added above needs its Register call here or its getter will
		/// pass a null declaration to GetValue.
		/// </summary>
		static MMMCompr_Setup_Conver_ViewModel()
		{
			// A plain variable property carries only a data path, so the bound text box reads and
			// edits the TOL input directly with no value translation.
			MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TOL"
			});
			// The option Value strings such as "MMComboBox2_MultiMapOption_1" identify the option
			// itself, while the nested Values list holds what is written to the data path; picking
			// "Dirty water" stores "DIRTY" into BLKOPFREWAT, not the option identifier.
			MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						// This Name is the key that each option's Values entries use in their
						// Variable field, so renaming it means renaming every matching Variable
						// string below or those values will no longer match.
						Name="MMComboBox2_var1",
						DataPath="@main.Input.BLKOPFREWAT",
						
					},
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						// Each option carries both literal display text and a resource key for
						// that text; the stored value is set separately in Values below.
						Display="Yes",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Yes",
						Value="MMComboBox2_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox2_var1", Value="YES"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="No",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_No",
						Value="MMComboBox2_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox2_var1", Value="NO"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Dirty water",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Dirty_water",
						Value="MMComboBox2_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								// BLKOPFREWAT is also the second variable of the MMComboBox1_1 map
								// further down, which writes the same three strings "YES", "NO"
								// and "DIRTY".
								Variable="MMComboBox2_var1", Value="DIRTY"
							},
						},
					},
				},
			});
			// The phase count is stored as the strings "1", "2" and "3" in COOLER_NPHAS, one per
			// option, so each stored value matches exactly one option.
			MMComboBox1_0_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_0_MultiMap", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name="MMComboBox1_0_var1",
						DataPath="@main.Input.COOLER_NPHAS",
						
					},
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display="Vapor-Only",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
						Value="MMComboBox1_0_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_0_var1", Value="1"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Liquid",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
						Value="MMComboBox1_0_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_0_var1", Value="2"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Liquid-Liquid",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
						Value="MMComboBox1_0_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_0_var1", Value="3"
							},
						},
					},
				},
			});
			// Each option here sets two input paths at once, COMPR_NPHASE and BLKOPFREWAT, so one
			// choice in the combo box updates both. Several options share a phase count and are
			// told apart only by the second variable: "Vapor-Liquid" stores 2 and "NO",
			// "Vapor-Liquid-FreeWater" stores 2 and "YES", "Vapor-Liquid-DirtyWater" stores 2 and
			// "DIRTY".
			MMComboBox1_1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_1_MultiMap", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name="MMComboBox1_1_var1",
						DataPath="@main.Input.COMPR_NPHASE",
						
					},
					new CxvMultiMapVariable
					{
						Name="MMComboBox1_1_var2",
						DataPath="@main.Input.BLKOPFREWAT",
						
					},
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display="Vapor-Only",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1",
						Value="MMComboBox1_1_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var1", Value="1"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="NO"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Liquid",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
						Value="MMComboBox1_1_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var1", Value="2"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="NO"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Liquid-Liquid",
						DisplayResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
						Prompt="3 phases (vapor and two liquid phases) are considered in phase \r\nequilibrium calculations.",
						PromptResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_",
						Value="MMComboBox1_1_MultiMapOption_3",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var1", Value="3"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="NO"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Liquid-FreeWater",
						DisplayResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
						Prompt="3 phases (vapor, organic, and pure water) are considered in phase \r\nequilibrium calculations.",
						PromptResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a",
						Value="MMComboBox1_1_MultiMapOption_4",
						Values = 
						{
							new CxvMultiMapValue
							{
								// This option writes the same phase count as option 2; only the
								// "YES" written to BLKOPFREWAT sets it apart.
								Variable="MMComboBox1_1_var1", Value="2"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="YES"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Liquid-DirtyWater",
						DisplayResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
						Prompt="3 phases (vapor, organic, and dirty water) are considered in phase \r\nequilibrium calculations.",
						PromptResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__",
						Value="MMComboBox1_1_MultiMapOption_5",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var1", Value="2"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="DIRTY"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Only (Perform VL check)",
						DisplayResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VL_check_",
						Prompt="Only a vapor phase exists. Issue error if 2 phases (vapor and liquid) exist.",
						PromptResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__Issue_error_if_2",
						Value="MMComboBox1_1_MultiMapOption_6",
						Values = 
						{
							new CxvMultiMapValue
							{
								// This entry names the variable but sets no Value, unlike the
								// entries for options 1 to 5; options 6 and 7 are then
								// distinguished from each other only by var2, "NO" here and "YES"
								// in option 7.
								Variable="MMComboBox1_1_var1"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="NO"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Vapor-Only (Perform VLW check)",
						DisplayResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VLW_check_",
						Prompt="Only a vapor phase exists. Issue error if 3 phases (vapor, organic, and pure water) exist.",
						PromptResourceKey="MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__Issue_error_if_3",
						Value="MMComboBox1_1_MultiMapOption_7",
						Values = 
						{
							new CxvMultiMapValue
							{
								// Like option 6, no Value is given for var1; the pairing with
								// BLKOPFREWAT set to "YES" is what ties this choice to the water
								// check described in its prompt.
								Variable="MMComboBox1_1_var1"
							},
							new CxvMultiMapValue
							{
								Variable="MMComboBox1_1_var2", Value="YES"
							},
						},
					},
				},
			});
			// Iteration limit for the main loop, paired with the TOL text box registered first.
			MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.MAXIT"
			});
			// Enabled and visible state both test the same CONV1 path, so the group appears and
			// becomes editable together, driven by one flag.
			MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.CONV1",
				},
				IsVisibleCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.CONV1",
				},
			});
			// Tolerance and iteration limit for the temperature loop form a pair, TEMP_TOL here
			// and TEMP_MAXIT next.
			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEMP_TOL"
			});
			MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEMP_MAXIT"
			});
			// Only an enabled condition is set here, on CONV2; unlike frames 1 and 6, no
			// visibility condition is registered for this group.
			MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.CONV2",
				},
			});
			// Maps the flash type combo box to PS_FLASH, writing "DIRECT" or "ITERATIVE"; the
			// variable name starts with an underscore and must match the Variable fields of both
			// options exactly.
			cboFlashType_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashType_MultiMap", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name="_cboFlashType_PS_FLASH",
						DataPath="@main.Input.PS_FLASH",
						
					},
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display="Direct",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Direct",
						Prompt="Perform a direct constant entropy flash. Not allowed for three-phase systems or when true-components are used. ",
						PromptResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant_entropy_flash__N",
						Value="cboFlashType_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="_cboFlashType_PS_FLASH", Value="DIRECT"
							},
						},
					},
					new CxvMultiMapOption
					{
						Display="Iterative",
						DisplayResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Display_Iterative",
						Prompt="Perform an iterative constant entropy flash.",
						PromptResourceKey="MMMCompr_Setup_Conver_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_constant_entropy_flas",
						Value="cboFlashType_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable="_cboFlashType_PS_FLASH", Value="ITERATIVE"
							},
						},
					},
				},
			});
			// The entropy-loop tolerance is enabled by a test on the FTYPE path; the iteration
			// limit below uses the same test, so both fields switch on and off together.
			MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.SB_TOL",
				IsEnabledCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.FTYPE",
				},
			});
			// Shares the FTYPE enabled test with SB_TOL above, so the two stay in step when the
			// flash type changes what FTYPE holds.
			MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.SB_MAXIT",
				IsEnabledCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.FTYPE",
				},
			});
			// As with frame 1, enabled and visible state both follow one path, here LOOPH.
			MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.LOOPH",
				},
				IsVisibleCondition = new CxvLogicalTest {
				DataPath="@main.CC Nodes.LOOPH",
				},
			});
			// Tolerance for the head loop; HEAD_MAXIT below is its iteration-limit partner.
			MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.HEAD_TOL"
			});
			// Last registration; every static declaration field is assigned once this returns.
			MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMMCompr_Setup_Conver_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.HEAD_MAXIT"
			});
		}
	}
}
