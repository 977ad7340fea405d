/*
 * Declares the row view models for three grids on the performance-curve tab. Each row class
 * exposes getter-only properties whose values come from GetValue with a static
 * CxvPropertyDeclaration registered against a data path. Within a row, paired properties share one
 * data path and differ only in whether an ExposeAs code is set. The declarations are static
 * fields, so each is registered once per row type, not once per row.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	public partial class MMMCompr_Perfcu_Data_ViewModel : MMTabPageViewModel
	{
		public class MMScrollArea1_1_GridData_ItemTemplate : MMViewModel
		{
		public object MMTextBox5_1_var1
		{
			get { return GetValue(MMTextBox5_1_var1_Property); }
		}
		
			/// <summary>
			/// The name string and owner type here must stay in step with the getter above.
			/// ExposeAs is the only difference from the MMTextBox4_1 declaration, which uses the
			/// same path.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox5_1_var1_Property = CxvPropertyDeclaration.Register(
		"MMTextBox5_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate),
		new CxvVariableProperty {ExposeAs = (CxvVariableTypeCode)6, DataPath = "@main.Input.MACH_NO.@Mcid.@Curve_Data"});
		public object MMTextBox4_1_var1
		{
			get { return GetValue(MMTextBox4_1_var1_Property); }
		}
		
			public static readonly CxvPropertyDeclaration MMTextBox4_1_var1_Property = CxvPropertyDeclaration.Register(
		"MMTextBox4_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate),
		new CxvVariableProperty {DataPath = "@main.Input.MACH_NO.@Mcid.@Curve_Data"});
		}
		public class MMScrollArea1_2_GridData_ItemTemplate : MMViewModel
		{
		public object MMTextBox4_2_var1
		{
			get { return GetValue(MMTextBox4_2_var1_Property); }
		}
		
			public static readonly CxvPropertyDeclaration MMTextBox4_2_var1_Property = CxvPropertyDeclaration.Register(
		"MMTextBox4_2_var1", typeof(MMScrollArea1_2_GridData_ItemTemplate),
		new CxvVariableProperty {DataPath = "@main.Input.SHAFT_SPEED.@Shid.@Curve_Data"});
		public object MMTextBox5_2_var1
		{
			get { return GetValue(MMTextBox5_2_var1_Property); }
		}
		
			public static readonly CxvPropertyDeclaration MMTextBox5_2_var1_Property = CxvPropertyDeclaration.Register(
		"MMTextBox5_2_var1", typeof(MMScrollArea1_2_GridData_ItemTemplate),
		new CxvVariableProperty {ExposeAs = (CxvVariableTypeCode)6, DataPath = "@main.Input.SHAFT_SPEED.@Shid.@Curve_Data"});
		}
		public class grdTable_GridData_ItemTemplate : MMViewModel
		{
		public object mmtxtt_var1
		{
			get { return GetValue(mmtxtt_var1_Property); }
		}
		
			public static readonly CxvPropertyDeclaration mmtxtt_var1_Property = CxvPropertyDeclaration.Register(
		"mmtxtt_var1", typeof(grdTable_GridData_ItemTemplate),
		new CxvVariableProperty {DataPath = "@main.Input.@one.@Mid.@Curve_Data.@Point"});
		public object mmtxttf_var1
		{
			get { return GetValue(mmtxttf_var1_Property); }
		}
		
			public static readonly CxvPropertyDeclaration mmtxttf_var1_Property = CxvPropertyDeclaration.Register(
		"mmtxttf_var1", typeof(grdTable_GridData_ItemTemplate),
		new CxvVariableProperty {DataPath = "@main.Input.@two.@Mid.@Curve_Data.@Point"});
		public object mmtxttp_var1
		{
			get { return GetValue(mmtxttp_var1_Property); }
		}
		
			/// <summary>
			/// Unlike every other declaration in this file, this one is also marked IsReadOnly.
			/// </summary>
			public static readonly CxvPropertyDeclaration mmtxttp_var1_Property = CxvPropertyDeclaration.Register(
		"mmtxttp_var1", typeof(grdTable_GridData_ItemTemplate),
		new CxvVariableProperty {ExposeAs = (CxvVariableTypeCode)6, DataPath = "@main.Input.@one.@Mid.@Curve_Data.@Point", IsReadOnly = true});
		}
	}
}
