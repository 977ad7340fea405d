#pragma warning disable 414, 3021

using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xaml;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
	/// <summary>
	/// Holds no instance state and every property is read-only. Adding a row means a Register call
	/// with the string name, this owning type and a property object, plus a getter that passes that
	/// same declaration to GetValue; a mismatch between the getter and its declaration would show
	/// another row's value.
	/// </summary>
	public class MMGranulator_Result_Summary_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Residence time value, hidden only when METHOD is "3". The Value is written as a string,
		/// so METHOD 1 or 2 shows the row and METHOD 3 hides it.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_ResTime_Property =
			CxvPropertyDeclaration.Register("MMLBUText1_ResTime",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.RES_TIME", 
				IsVisibleCondition = new CxvLogicalTest() 
				{ 
					DataPath = "@main.Output.METHOD", 
					Operator = CxvLogicalOperator.NotEqual, 
					Value = "3",
				}
			});
		/// <summary>
		/// Has no setter, so nothing on the page can write RES_TIME back through this property.
		/// </summary>
		public object MMLBUText1_ResTime
		{
			get { return GetValue(MMLBUText1_ResTime_Property);}
		}
	
		/// <summary>
		/// Label twin of residence time. It has no DataPath, only the METHOD not-equal-3 test,
		/// which must stay identical to the one above or the label and value would show
		/// independently.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText1_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest() 
				{ 
					DataPath = "@main.Output.METHOD", 
					Operator = CxvLogicalOperator.NotEqual, 
					Value = "3",
				}
			});
		public object MMLBUText1_label
		{
			get { return GetValue(MMLBUText1_label_Property);}
		}
	
		/// <summary>
		/// The outer And needs both subtests to hold. METHOD 1 with CALC_PATH 2 shows bed area.
		/// METHOD 1 with CALC_PATH 1 fails the second test and hides it, and METHOD 2 fails the
		/// first.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_BedArea_Property =
			CxvPropertyDeclaration.Register("MMLBUText2_BedArea",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.AREA_CALC", 
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "1" },
						new CxvLogicalTest() { DataPath = "@main.Output.CALC_PATH", Operator = CxvLogicalOperator.NotEqual, Value = "1" }
					} 
				} 
			});
		public object MMLBUText2_BedArea
		{
			get { return GetValue(MMLBUText2_BedArea_Property);}
		}
	
		/// <summary>
		/// Repeats the bed-area compound test instead of sharing one object, so any change to the
		/// condition must be made in both places.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText2_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "1" },
						new CxvLogicalTest() { DataPath = "@main.Output.CALC_PATH", Operator = CxvLogicalOperator.NotEqual, Value = "1" }
					} 
				} 
			});
		public object MMLBUText2_label
		{
			get { return GetValue(MMLBUText2_label_Property);}
		}
	
		/// <summary>
		/// Rate is shown for METHOD 1 only. Unlike bed area it ignores CALC_PATH, so it stays
		/// visible on both calculation paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_Rate_Property =
			CxvPropertyDeclaration.Register("MMLBUText3_Rate",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.RATE", 
				IsVisibleCondition = new CxvLogicalTest() 
				{ 
					DataPath = "@main.Output.METHOD", 
					Operator = CxvLogicalOperator.Equal, 
					Value = "1",
				}
			});
		public object MMLBUText3_Rate
		{
			get { return GetValue(MMLBUText3_Rate_Property);}
		}
	
		/// <summary>
		/// Label twin of rate, with the same METHOD equal-1 test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText3_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest() 
				{ 
					DataPath = "@main.Output.METHOD", 
					Operator = CxvLogicalOperator.Equal, 
					Value = "1",
				}
			});
		public object MMLBUText3_label
		{
			get { return GetValue(MMLBUText3_label_Property);}
		}
	
		/// <summary>
		/// From here through the pressure row, the declarations set no IsVisibleCondition, so these
		/// rows are never hidden by an output value. This one is bound to MINIMUM, and the path,
		/// not the property name, decides what is shown.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_SeedD50_Property =
			CxvPropertyDeclaration.Register("MMLBUText4_SeedD50",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.MINIMUM"});
		public object MMLBUText4_SeedD50
		{
			get { return GetValue(MMLBUText4_SeedD50_Property);}
		}
	
		/// <summary>
		/// Bound to MAXIMUM; the name and the path share no word, so check the path when rewiring.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_SeedDiam_Property =
			CxvPropertyDeclaration.Register("MMLBUText5_SeedDiam",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.MAXIMUM"});
		public object MMLBUText5_SeedDiam
		{
			get { return GetValue(MMLBUText5_SeedDiam_Property);}
		}
	
		/// <summary>
		/// Bound to AVERAGE.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_ProdD50_Property =
			CxvPropertyDeclaration.Register("MMLBUText6_ProdD50",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.AVERAGE"});
		public object MMLBUText6_ProdD50
		{
			get { return GetValue(MMLBUText6_ProdD50_Property);}
		}
	
		/// <summary>
		/// Bound to DC_WIDTH1.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText7_ProdDiam_Property =
			CxvPropertyDeclaration.Register("MMLBUText7_ProdDiam",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.DC_WIDTH1"});
		public object MMLBUText7_ProdDiam
		{
			get { return GetValue(MMLBUText7_ProdDiam_Property);}
		}
	
		/// <summary>
		/// Bound to QCALC.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText8_Duty_Property =
			CxvPropertyDeclaration.Register("MMLBUText8_Duty",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.QCALC"});
		public object MMLBUText8_Duty
		{
			get { return GetValue(MMLBUText8_Duty_Property);}
		}
	
		/// <summary>
		/// Bound to B_TEMP, which is separate from the ELU_BED_TEMP row further down.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText9_Temp_Property =
			CxvPropertyDeclaration.Register("MMLBUText9_Temp",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.B_TEMP"});
		public object MMLBUText9_Temp
		{
			get { return GetValue(MMLBUText9_Temp_Property);}
		}
	
		/// <summary>
		/// Bound to B_PRES, which is separate from the ELU_BED_PRES row further down.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText10_Pres_Property =
			CxvPropertyDeclaration.Register("MMLBUText10_Pres",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.B_PRES"});
		public object MMLBUText10_Pres
		{
			get { return GetValue(MMLBUText10_Pres_Property);}
		}
	
		/// <summary>
		/// Bed mass uses the same not-equal-3 test as residence time, so both rows vanish together
		/// when METHOD is 3.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText11_BedMass_Property =
			CxvPropertyDeclaration.Register("MMLBUText11_BedMass",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.BED_MASS", 
				IsVisibleCondition = new CxvLogicalTest() 
				{ 
					DataPath = "@main.Output.METHOD", 
					Operator = CxvLogicalOperator.NotEqual, 
					Value = "3",
				}
			});
		public object MMLBUText11_BedMass
		{
			get { return GetValue(MMLBUText11_BedMass_Property);}
		}
	
		/// <summary>
		/// Label twin of bed mass; keep its test in step with the value above.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText11_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText11_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest() 
				{ 
					DataPath = "@main.Output.METHOD", 
					Operator = CxvLogicalOperator.NotEqual, 
					Value = "3",
				}
			});
		public object MMLBUText11_label
		{
			get { return GetValue(MMLBUText11_label_Property);}
		}
	
		/// <summary>
		/// Three-way And: METHOD, CALC_MODEL and CALC_PATH must all equal "1". Bed area needs
		/// CALC_PATH not equal to 1, while this needs it equal to 1, so the two rows are never
		/// visible at once. For example, METHOD 1, CALC_MODEL 1, CALC_PATH 1 shows volume and hides
		/// area. METHOD 1, CALC_MODEL 2, CALC_PATH 1 hides both.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText12_BedVol_Property =
			CxvPropertyDeclaration.Register("MMLBUText12_BedVol",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.AVG_BED_VOL", 
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "1" },
						new CxvLogicalTest() { DataPath = "@main.Output.CALC_MODEL", Operator = CxvLogicalOperator.Equal, Value = "1" },
						new CxvLogicalTest() { DataPath = "@main.Output.CALC_PATH", Operator = CxvLogicalOperator.Equal, Value = "1" }
					} 
				} 
			});
		public object MMLBUText12_BedVol
		{
			get { return GetValue(MMLBUText12_BedVol_Property);}
		}
	
		/// <summary>
		/// Label twin of bed volume, with the same three subtests in the same order.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText12_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText12_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "1" },
						new CxvLogicalTest() { DataPath = "@main.Output.CALC_MODEL", Operator = CxvLogicalOperator.Equal, Value = "1" },
						new CxvLogicalTest() { DataPath = "@main.Output.CALC_PATH", Operator = CxvLogicalOperator.Equal, Value = "1" }
					} 
				} 
			});
		public object MMLBUText12_label
		{
			get { return GetValue(MMLBUText12_label_Property);}
		}
	
		/// <summary>
		/// The FluxAKK, FluxNum and PreFractor rows all need METHOD 2 and FACTOR 0. With METHOD 2
		/// and FACTOR 1, all three values and their labels are hidden, though residence time and
		/// bed mass still show because METHOD is not 3.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText13_FluxAKK_Property =
			CxvPropertyDeclaration.Register("MMLBUText13_FluxAKK",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.FLUX_AKK", 
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "2" },
						new CxvLogicalTest() { DataPath = "@main.Output.FACTOR", Operator = CxvLogicalOperator.Equal, Value = "0" }
					} 
				} 
			});
		public object MMLBUText13_FluxAKK
		{
			get { return GetValue(MMLBUText13_FluxAKK_Property);}
		}
	
		/// <summary>
		/// Label twin of the FLUX_AKK value; the same two subtests are repeated here.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText13_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText13_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "2" },
						new CxvLogicalTest() { DataPath = "@main.Output.FACTOR", Operator = CxvLogicalOperator.Equal, Value = "0" }
					} 
				} 
			});
		public object MMLBUText13_label
		{
			get { return GetValue(MMLBUText13_label_Property);}
		}
	
		/// <summary>
		/// Bound to FLUX_NO_STAR under the same METHOD 2 and FACTOR 0 test as the other flux rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText14_FluxNum_Property =
			CxvPropertyDeclaration.Register("MMLBUText14_FluxNum",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.FLUX_NO_STAR", 
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "2" },
						new CxvLogicalTest() { DataPath = "@main.Output.FACTOR", Operator = CxvLogicalOperator.Equal, Value = "0" }
					} 
				} 
			});
		public object MMLBUText14_FluxNum
		{
			get { return GetValue(MMLBUText14_FluxNum_Property);}
		}
	
		/// <summary>
		/// Label twin of the FLUX_NO_STAR value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText14_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText14_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "2" },
						new CxvLogicalTest() { DataPath = "@main.Output.FACTOR", Operator = CxvLogicalOperator.Equal, Value = "0" }
					} 
				} 
			});
		public object MMLBUText14_label
		{
			get { return GetValue(MMLBUText14_label_Property);}
		}
	
		/// <summary>
		/// Bound to PRE_FACTOR. The FACTOR path is a different output, used here only inside the
		/// visibility test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText15_PreFractor_Property =
			CxvPropertyDeclaration.Register("MMLBUText15_PreFractor",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				DataPath = "@main.Output.PRE_FACTOR", 
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "2" },
						new CxvLogicalTest() { DataPath = "@main.Output.FACTOR", Operator = CxvLogicalOperator.Equal, Value = "0" }
					} 
				} 
			});
		public object MMLBUText15_PreFractor
		{
			get { return GetValue(MMLBUText15_PreFractor_Property);}
		}
	
		/// <summary>
		/// Label twin of the PRE_FACTOR value, closing the set of conditional pairs.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText15_label_Property =
			CxvPropertyDeclaration.Register("MMLBUText15_label",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() 
			{   
				IsVisibleCondition = new CxvLogicalTest
				{
					 Operator = CxvLogicalOperator.And, 
					SubConditions = 
					{ 
						new CxvLogicalTest() { DataPath = "@main.Output.METHOD", Operator = CxvLogicalOperator.Equal, Value = "2" },
						new CxvLogicalTest() { DataPath = "@main.Output.FACTOR", Operator = CxvLogicalOperator.Equal, Value = "0" }
					} 
				} 
			});
		public object MMLBUText15_label
		{
			get { return GetValue(MMLBUText15_label_Property);}
		}
	
		/// <summary>
		/// The ELU_ rows from here through the minimum velocity row carry no visibility test, so
		/// they appear whatever METHOD, FACTOR or CALC_PATH hold.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText16_BedTemp_Property =
			CxvPropertyDeclaration.Register("MMLBUText16_BedTemp",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.ELU_BED_TEMP"});
		public object MMLBUText16_BedTemp
		{
			get { return GetValue(MMLBUText16_BedTemp_Property);}
		}
	
		public static readonly CxvPropertyDeclaration MMLBUText17_BedPres_Property =
			CxvPropertyDeclaration.Register("MMLBUText17_BedPres",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.ELU_BED_PRES"});
		public object MMLBUText17_BedPres
		{
			get { return GetValue(MMLBUText17_BedPres_Property);}
		}
	
		/// <summary>
		/// Bound to ELU_EV_MOIS.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText18_EvapMoist_Property =
			CxvPropertyDeclaration.Register("MMLBUText18_EvapMoist",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.ELU_EV_MOIS"});
		public object MMLBUText18_EvapMoist
		{
			get { return GetValue(MMLBUText18_EvapMoist_Property);}
		}
	
		/// <summary>
		/// Bound to ELU_VV_FLOW.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText19_VapVolFlow_Property =
			CxvPropertyDeclaration.Register("MMLBUText19_VapVolFlow",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.ELU_VV_FLOW"});
		public object MMLBUText19_VapVolFlow
		{
			get { return GetValue(MMLBUText19_VapVolFlow_Property);}
		}
	
		/// <summary>
		/// Bound to ELU_UP_VEL.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText20_GasVel_Property =
			CxvPropertyDeclaration.Register("MMLBUText20_GasVel",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.ELU_UP_VEL"});
		public object MMLBUText20_GasVel
		{
			get { return GetValue(MMLBUText20_GasVel_Property);}
		}
	
		/// <summary>
		/// Bound to ELU_UMF, the last unconditional value row.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText21_MinVel_Property =
			CxvPropertyDeclaration.Register("MMLBUText21_MinVel",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvVariableProperty() {DataPath = "@main.Output.ELU_UMF"});
		public object MMLBUText21_MinVel
		{
			get { return GetValue(MMLBUText21_MinVel_Property);}
		}
	
		/// <summary>
		/// Uses CxvGroupBoxProperty instead of CxvVariableProperty and has no DataPath of its own.
		/// Its test names only MODE, with no Operator or Value set, so whether the box shows rests
		/// on how CxvLogicalTest treats those left at their defaults.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property =
			CxvPropertyDeclaration.Register("MMGroupBox_2_state",typeof(MMGranulator_Result_Summary_ViewModel),
			new CxvGroupBoxProperty() {IsVisibleCondition = new CxvLogicalTest() {DataPath = "@main.Output.MODE"}});
		/// <summary>
		/// Returns whatever GetValue yields for the group box declaration; like the other getters,
		/// it is typed as object.
		/// </summary>
		public object MMGroupBox_2_state
		{
			get { return GetValue(MMGroupBox_2_state_Property);}
		}
	}
}
