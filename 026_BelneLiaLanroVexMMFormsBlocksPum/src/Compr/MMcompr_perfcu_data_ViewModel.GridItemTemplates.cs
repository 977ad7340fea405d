/*
 * Declares nested view-model classes, each describing one grid item, whose properties are
 * registered as static CxvPropertyDeclaration fields carrying a data path. Each instance property
 * reads its value through GetValue with the matching declaration and does not store the value
 * itself. Two of the classes register a pair of properties on one data path that differ only in
 * whether ExposeAs is set to Real.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	public partial class MMcompr_perfcu_data_ViewModel : MMTabPageViewModel
	{
		public class MMScrollArea1_1_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Uses the same path as MMTextBox4_1_var1 below but adds ExposeAs Real.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox5_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Real,
				DataPath = "@main.Input.MACH_NO.@Curve"
			});

			/// <summary>
			/// Returns object, so callers must cast or convert the value themselves.
			/// </summary>
			public object MMTextBox5_1_var1 => GetValue(MMTextBox5_1_var1_Property);

			public static readonly CxvPropertyDeclaration MMTextBox4_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_1_var1", typeof(MMScrollArea1_1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.MACH_NO.@Curve"
			});

			public object MMTextBox4_1_var1 => GetValue(MMTextBox4_1_var1_Property);
		}

		public class MMScrollArea1_2_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Paired with MMTextBox5_2_var1, which uses this same path but also sets ExposeAs
			/// Real.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_2_var1", typeof(MMScrollArea1_2_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.SHAFT_SPEED.@Curve"
			});

			public object MMTextBox4_2_var1 => GetValue(MMTextBox4_2_var1_Property);

			public static readonly CxvPropertyDeclaration MMTextBox5_2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_2_var1", typeof(MMScrollArea1_2_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Real,
				DataPath = "@main.Input.SHAFT_SPEED.@Curve"
			});

			public object MMTextBox5_2_var1 => GetValue(MMTextBox5_2_var1_Property);
		}

		public class grdTable_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration mmtxtt_var1_Property = CxvPropertyDeclaration.Register("mmtxtt_var1", typeof(grdTable_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.@one.@Curve.@Point"
			});

			public object mmtxtt_var1 => GetValue(mmtxtt_var1_Property);

			public static readonly CxvPropertyDeclaration mmtxttf_var1_Property = CxvPropertyDeclaration.Register("mmtxttf_var1", typeof(grdTable_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.@two.@Curve.@Point"
			});

			public object mmtxttf_var1 => GetValue(mmtxttf_var1_Property);

			/// <summary>
			/// This is the only property in the document marked IsReadOnly, and it also sets
			/// ExposeAs Real.
			/// </summary>
			public static readonly CxvPropertyDeclaration mmtxttp_var1_Property = CxvPropertyDeclaration.Register("mmtxttp_var1", typeof(grdTable_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Real,
				DataPath = "@main.Input.@one.@Curve.@Point",
				IsReadOnly = true
			});

			public object mmtxttp_var1 => GetValue(mmtxttp_var1_Property);
		}
	}
}
