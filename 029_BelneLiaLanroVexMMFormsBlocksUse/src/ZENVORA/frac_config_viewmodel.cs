/*
 * Binds a column-configuration tab's controls to fields under the "@main.Input.User Table" data
 * path, with one static declaration per control and a matching getter that returns GetValue for
 * that declaration. Controls share state only through those paths: several combo boxes write extra
 * flag paths that other controls test for visibility or enablement. The condenser choice sets
 * C_DUTY_REQ and TOTAL_COND_REQ, the reboiler choice sets R_DUTY_REQ, and the subcooling choice
 * sets TOTAL_COND_TSPEC. Changing the value an option writes therefore changes which other
 * controls appear or can be edited.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA {
	using System.Windows;
	using System.Windows.Controls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	
	///<summary>
	///ViewModel for Frac_config
	///</summary>
	public class Frac_config_ViewModel: MMTabPageViewModel {
		
		///<summary>
		///Identifies the MMCheckBox1_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(Frac_config_ViewModel), new CxvBooleanProperty() { DataPath="@main.Input.User Table.COLUMN_TYPE", TrueValue="1", FalseValue="2" });

		///<summary>
		///Gets the value for MMCheckBox1_var1
		///</summary>
		public object MMCheckBox1_var1 {
			// The check box maps its state to strings on COLUMN_TYPE: checked is "1" and unchecked
			// is "2", not "0". Anything that compares COLUMN_TYPE elsewhere must use these two
			// strings, and the name given to Register must stay equal to this property's name.
			get {
				// There is no setter; the property only exposes the value held for the registered
				// declaration.
				return this.GetValue(MMCheckBox1_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMFrame3_state CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(Frac_config_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.TOTAL_COND_REQ" }});

		///<summary>
		///Gets the value for MMFrame3_state
		///</summary>
		public object MMFrame3_state {
			// The group box's visibility test reads TOTAL_COND_REQ. In this class only MMComboBox1
			// writes that path: "1" for Total, and "0" for Partial-Vapor-Liquid or None.
			get {
				// MMFrame2_state uses the identical condition, so the two frames always switch
				// together.
				return this.GetValue(MMFrame3_state_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox7_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox7_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox7_var1", DataPath="@main.Input.User Table.TOTAL_COND_TUNIT" }}, Options= {new CxvMultiMapOption() { Display="F", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_F", Value="MMComboBox7_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox7_var1", Value="F" } } },new CxvMultiMapOption() { Display="C", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_C", Value="MMComboBox7_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox7_var1", Value="C" } } },new CxvMultiMapOption() { Display="K", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_K", Value="MMComboBox7_MultiMapOption_3", Values={new CxvMultiMapValue() { Variable="MMComboBox7_var1", Value="K" } } },new CxvMultiMapOption() { Display="R", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_R", Value="MMComboBox7_MultiMapOption_4", Values={new CxvMultiMapValue() { Variable="MMComboBox7_var1", Value="R" } } }}, IsEnabledCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.TOTAL_COND_TSPEC" }});

		///<summary>
		///Gets the value for MMComboBox7_MultiMap
		///</summary>
		public object MMComboBox7_MultiMap {
			// Each of the four options writes its own letter (F, C, K or R) to TOTAL_COND_TUNIT.
			// The option's Value string is only an identifier, and the letter in CxvMultiMapValue
			// is what reaches the data. Enablement tests TOTAL_COND_TSPEC, which MMComboBox5 sets
			// to "0" for At Bubble Point and "1" for Sub-Cooled.
			get {
				// The getter returns the multi-map state held by the base class for this
				// declaration, not a plain string.
				return this.GetValue(MMComboBox7_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMTextBox1_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.TOTAL_COND_TVALU", IsEnabledCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.TOTAL_COND_TSPEC" }});

		///<summary>
		///Gets the value for MMTextBox1_var1
		///</summary>
		public object MMTextBox1_var1 {
			// The text box writes TOTAL_COND_TVALU and has the same TOTAL_COND_TSPEC enable test
			// as MMComboBox7, so the value and its unit selector are always enabled or disabled as
			// a pair.
			get {
				// Renaming the data path here without also changing MMComboBox7's condition would
				// separate the value from its unit.
				return this.GetValue(MMTextBox1_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox5_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox5_var1", DataPath="@main.Input.User Table.TOTAL_COND_TSPEC" }}, Options= {new CxvMultiMapOption() { Display="At Bubble Point", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_At_Bubble_Point", Value="MMComboBox5_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox5_var1", Value="0" } } },new CxvMultiMapOption() { Display="Sub-Cooled", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Sub_Cooled", Value="MMComboBox5_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox5_var1", Value="1" } } }}});

		///<summary>
		///Gets the value for MMComboBox5_MultiMap
		///</summary>
		public object MMComboBox5_MultiMap {
			// The two options map to "0" (At Bubble Point) and "1" (Sub-Cooled) on
			// TOTAL_COND_TSPEC. That path is the enable condition for MMComboBox7 and MMTextBox1,
			// so the stored strings here decide whether the subcooling temperature and its unit
			// can be edited.
			get {
				// This combo box has no visibility or enabled condition of its own, but it sits
				// inside the frames governed by TOTAL_COND_REQ only if the layout places it there.
				return this.GetValue(MMComboBox5_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMFrame2_state CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(Frac_config_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.TOTAL_COND_REQ" }});

		///<summary>
		///Gets the value for MMFrame2_state
		///</summary>
		public object MMFrame2_state {
			// The visibility test is identical to MMFrame3_state's: both read TOTAL_COND_REQ,
			// which only MMComboBox1's Total option sets to "1".
			get {
				// Changing one frame's condition without the other would let the two frames show
				// independently.
				return this.GetValue(MMFrame2_state_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox10_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox10_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox10_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox10_var1", DataPath="@main.Input.User Table.TOTAL_COND_UNITS" }}, Options= {new CxvMultiMapOption() { Display="kmol/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_kmol_sec", Value="MMComboBox10_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox10_var1", Value="KMOL/SEC" } } },new CxvMultiMapOption() { Display="lbmol/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_lbmol_hr", Value="MMComboBox10_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox10_var1", Value="LBMOL/HR" } } },new CxvMultiMapOption() { Display="kmol/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_kmol_hr", Value="MMComboBox10_MultiMapOption_3", Values={new CxvMultiMapValue() { Variable="MMComboBox10_var1", Value="KMOL/HR" } } },new CxvMultiMapOption() { Display="mol/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_mol_sec", Value="MMComboBox10_MultiMapOption_4", Values={new CxvMultiMapValue() { Variable="MMComboBox10_var1", Value="MOL/SEC" } } },new CxvMultiMapOption() { Display="lbmol/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_lbmol_sec", Value="MMComboBox10_MultiMapOption_5", Values={new CxvMultiMapValue() { Variable="MMComboBox10_var1", Value="LBMOL/SEC" } } },new CxvMultiMapOption() { Display="mol/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_mol_hr", Value="MMComboBox10_MultiMapOption_6", Values={new CxvMultiMapValue() { Variable="MMComboBox10_var1", Value="MOL/HR" } } }}});

		///<summary>
		///Gets the value for MMComboBox10_MultiMap
		///</summary>
		public object MMComboBox10_MultiMap {
			// Six molar-rate units map lower-case display text to upper-case stored strings. For
			// example, choosing "kmol/hr" writes "KMOL/HR" to TOTAL_COND_UNITS. No condition is
			// attached, so the selector's own state does not depend on any flag path.
			get {
				// Option identifiers run MMComboBox10_MultiMapOption_1 to _6 and must stay unique
				// within this combo box.
				return this.GetValue(MMComboBox10_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMTextBox3_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.TOTAL_COND_VALUE"});

		///<summary>
		///Gets the value for MMTextBox3_var1
		///</summary>
		public object MMTextBox3_var1 {
			// The text box binds TOTAL_COND_VALUE directly with no enable or visibility test.
			// TOTAL_COND_UNITS, set by MMComboBox10, is a separate path that this declaration does
			// not reference.
			get {
				// The getter returns whatever GetValue yields for this declaration.
				return this.GetValue(MMTextBox3_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox9_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox9_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox9_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox9_var1", DataPath="@main.Input.User Table.TOTAL_COND_SPEC" }}, Options= {new CxvMultiMapOption() { Display="Distillate Rate", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Distillate_Rate", Value="MMComboBox9_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox9_var1", Value="DRATE" } } },new CxvMultiMapOption() { Display="Reflux Rate", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Reflux_Rate", Value="MMComboBox9_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox9_var1", Value="RRATE" } } },new CxvMultiMapOption() { Display="Reflux Ratio", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Reflux_Ratio", Value="MMComboBox9_MultiMapOption_3", Values={new CxvMultiMapValue() { Variable="MMComboBox9_var1", Value="RATIO" } } }}});

		///<summary>
		///Gets the value for MMComboBox9_MultiMap
		///</summary>
		public object MMComboBox9_MultiMap {
			// The three options write "DRATE", "RRATE" or "RATIO" to TOTAL_COND_SPEC. That path
			// differs from TOTAL_COND_TSPEC used by MMComboBox5, so the two selectors never affect
			// each other's stored value or conditions.
			get {
				// No condition is attached.
				return this.GetValue(MMComboBox9_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMLBUText5_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.MAX_ITERATIONS"});

		///<summary>
		///Gets the value for MMLBUText5_var1
		///</summary>
		public object MMLBUText5_var1 {
			// Binds MAX_ITERATIONS with no condition attached, so the field's state does not
			// depend on any flag path.
			get {
				// The value comes back as object; any numeric parsing is left to whatever reads
				// it.
				return this.GetValue(MMLBUText5_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMLBUText4_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.TOLERENCE"});

		///<summary>
		///Gets the value for MMLBUText4_var1
		///</summary>
		public object MMLBUText4_var1 {
			// Binds the "TOLERENCE" path exactly as spelled; the string must match the table field
			// for the binding to resolve to it.
			get {
				// No condition is attached.
				return this.GetValue(MMLBUText4_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox4_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox4_var1", DataPath="@main.Input.User Table.REBOILER_UNITS" }}, Options= {new CxvMultiMapOption() { Display="btu/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_btu_hr", Value="MMComboBox4_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox4_var1", Value="BTU/HR" } } },new CxvMultiMapOption() { Display="kcal/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_kcal_hr", Value="MMComboBox4_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox4_var1", Value="KCAL/HR" } } },new CxvMultiMapOption() { Display="cal/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_cal_sec", Value="MMComboBox4_MultiMapOption_3", Values={new CxvMultiMapValue() { Variable="MMComboBox4_var1", Value="CAL/SEC" } } },new CxvMultiMapOption() { Display="J/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_J_sec", Value="MMComboBox4_MultiMapOption_4", Values={new CxvMultiMapValue() { Variable="MMComboBox4_var1", Value="J/SEC" } } },new CxvMultiMapOption() { Display="Pcu/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Pcu_hr", Value="MMComboBox4_MultiMapOption_5", Values={new CxvMultiMapValue() { Variable="MMComboBox4_var1", Value="PCU/HR" } } }}, IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.R_DUTY_REQ"}});

		///<summary>
		///Gets the value for MMComboBox4_MultiMap
		///</summary>
		public object MMComboBox4_MultiMap {
			// Five energy-rate units are written to REBOILER_UNITS, for example "kcal/hr" stores
			// "KCAL/HR". Visibility tests R_DUTY_REQ, which MMComboBox2 sets to "1" for Kettle and
			// "0" for None.
			get {
				// MMLBUText3_var1 uses the same R_DUTY_REQ test, so the duty value and its unit
				// appear together.
				return this.GetValue(MMComboBox4_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMLBUText3_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.REBOILER_DUTY", IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.R_DUTY_REQ" }});

		///<summary>
		///Gets the value for MMLBUText3_var1
		///</summary>
		public object MMLBUText3_var1 {
			// The text box binds REBOILER_DUTY and is shown under the same R_DUTY_REQ condition as
			// MMComboBox4. Choosing None in the reboiler selector writes "0" there, and the test
			// then reads "0".
			get {
				// The getter returns GetValue for this declaration.
				return this.GetValue(MMLBUText3_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox3_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox3_var1", DataPath="@main.Input.User Table.COND_UNITS" }}, Options= {new CxvMultiMapOption() { Display="btu/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_btu_hr_1", Value="MMComboBox3_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox3_var1", Value="BTU/HR" } } },new CxvMultiMapOption() { Display="kcal/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_kcal_hr_1", Value="MMComboBox3_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox3_var1", Value="KCAL/HR" } } },new CxvMultiMapOption() { Display="cal/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_cal_sec_1", Value="MMComboBox3_MultiMapOption_3", Values={new CxvMultiMapValue() { Variable="MMComboBox3_var1", Value="CAL/SEC" } } },new CxvMultiMapOption() { Display="J/sec", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_J_sec_1", Value="MMComboBox3_MultiMapOption_4", Values={new CxvMultiMapValue() { Variable="MMComboBox3_var1", Value="J/SEC" } } },new CxvMultiMapOption() { Display="Pcu/hr", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Pcu_hr_1", Value="MMComboBox3_MultiMapOption_5", Values={new CxvMultiMapValue() { Variable="MMComboBox3_var1", Value="PCU/HR" } } }}, IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.C_DUTY_REQ"}});

		///<summary>
		///Gets the value for MMComboBox3_MultiMap
		///</summary>
		public object MMComboBox3_MultiMap {
			// The options and stored strings match MMComboBox4's, but the resource keys carry a
			// "_1" suffix so each key appears only once in this class. Units go to COND_UNITS, and
			// visibility tests C_DUTY_REQ, which MMComboBox1 sets to "1" only for
			// Partial-Vapor-Liquid.
			get {
				// Adding a unit here without also adding it to MMComboBox4 would make the
				// condenser and reboiler unit lists differ.
				return this.GetValue(MMComboBox3_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMLBUText2_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.COND_DUTY", IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.Input.User Table.C_DUTY_REQ" }});

		///<summary>
		///Gets the value for MMLBUText2_var1
		///</summary>
		public object MMLBUText2_var1 {
			// The text box binds COND_DUTY under the same C_DUTY_REQ test as MMComboBox3. Choosing
			// Total or None in MMComboBox1 writes "0" to that flag.
			get {
				// The getter returns GetValue for this declaration.
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox2_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox2_var1", DataPath="@main.Input.User Table.REBOILER" },new CxvMultiMapVariable() { Name="MMComboBox2_var2", DataPath="@main.Input.User Table.R_DUTY_REQ" }}, Options= {new CxvMultiMapOption() { Display="Kettle", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Kettle", Value="MMComboBox2_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox2_var1", Value="KETTLE" }, new CxvMultiMapValue() { Variable="MMComboBox2_var2", Value="1" } } },new CxvMultiMapOption() { Display="None", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_None", Value="MMComboBox2_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox2_var1", Value="NONE" }, new CxvMultiMapValue() { Variable="MMComboBox2_var2", Value="0" } } }}});

		///<summary>
		///Gets the value for MMComboBox2_MultiMap
		///</summary>
		public object MMComboBox2_MultiMap {
			// Each option writes two paths at once. Kettle stores REBOILER="KETTLE" and
			// R_DUTY_REQ="1"; None stores "NONE" and "0". R_DUTY_REQ is the visibility condition
			// for MMComboBox4 and MMLBUText3, so the reboiler choice also decides whether the duty
			// fields show.
			get {
				// Both CxvMultiMapValue entries in an option must stay present, or picking that
				// option would leave the flag path unchanged.
				return this.GetValue(MMComboBox2_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMComboBox1_MultiMap CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(Frac_config_ViewModel), new CxvMultiMapProperty() { Variables= { new CxvMultiMapVariable() { Name="MMComboBox1_var1", DataPath="@main.Input.User Table.CONDENSER" },new CxvMultiMapVariable() { Name="MMComboBox1_var2", DataPath="@main.Input.User Table.C_DUTY_REQ" },new CxvMultiMapVariable() { Name="MMComboBox1_var3", DataPath="@main.Input.User Table.TOTAL_COND_REQ" }}, Options= {new CxvMultiMapOption() { Display="Partial-Vapor-Liquid", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Partial_Vapor_Liquid", Value="MMComboBox1_MultiMapOption_1", Values={new CxvMultiMapValue() { Variable="MMComboBox1_var1", Value="PARTIAL" }, new CxvMultiMapValue() { Variable="MMComboBox1_var2", Value="1" }, new CxvMultiMapValue() { Variable="MMComboBox1_var3", Value="0" } } },new CxvMultiMapOption() { Display="Total", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_Total", Value="MMComboBox1_MultiMapOption_2", Values={new CxvMultiMapValue() { Variable="MMComboBox1_var1", Value="TOTAL" }, new CxvMultiMapValue() { Variable="MMComboBox1_var2", Value="0" }, new CxvMultiMapValue() { Variable="MMComboBox1_var3", Value="1" } } },new CxvMultiMapOption() { Display="None", DisplayResourceKey="Frac_config_ViewModel__CxvMultiMapOption_Display_None_1", Value="MMComboBox1_MultiMapOption_3", Values={new CxvMultiMapValue() { Variable="MMComboBox1_var1", Value="NONE" }, new CxvMultiMapValue() { Variable="MMComboBox1_var2", Value="0" }, new CxvMultiMapValue() { Variable="MMComboBox1_var3", Value="0" } } }}});

		///<summary>
		///Gets the value for MMComboBox1_MultiMap
		///</summary>
		public object MMComboBox1_MultiMap {
			// Each option writes a triple (CONDENSER, C_DUTY_REQ, TOTAL_COND_REQ):
			// Partial-Vapor-Liquid gives (PARTIAL, 1, 0), Total gives (TOTAL, 0, 1), and None
			// gives (NONE, 0, 0). At most one flag is "1", so the condenser-duty controls and the
			// two frames tied to TOTAL_COND_REQ are never set to "1" together.
			get {
				// This selector is the only writer in this class of C_DUTY_REQ and TOTAL_COND_REQ,
				// which six other declarations test.
				return this.GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		
		///<summary>
		///Identifies the MMLBUText1_var1 CxiViewModel Property
		///</summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(Frac_config_ViewModel), new CxvVariableProperty() { DataPath="@main.Input.User Table.NSTAGE"});

		///<summary>
		///Gets the value for MMLBUText1_var1
		///</summary>
		public object MMLBUText1_var1 {
			// Binds NSTAGE directly with no condition attached.
			get {
				// The getter returns GetValue for this declaration.
				return this.GetValue(MMLBUText1_var1_Property);
			}
		}
		
	}
}
