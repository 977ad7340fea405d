/*
 * Declares the view model for a Newton tear-stream tab page whose only property is a grid indexed
 * over the children of @main.Input.SID_TOL. The grid's index basis is named y, and every row
 * property in the nested item template ends its data path with @y, so each row addresses the
 * component, state, trace and tolerance entries for its own index. For example, the row whose y is
 * a given child reads its tolerance from @main.Input.SID_TOL with that child appended. Row
 * declarations are registered once, in the nested static constructor, and read back through
 * GetValue with no setters.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using System.Windows;
	using System.Windows.Markup;
	
	/// <summary>
	/// Holds one vector property, whose rows are instances of the nested item template.
	/// </summary>
	public class MMNewton_Input_TearSt_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
		
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		static MMNewton_Input_TearSt_ViewModel()
		{
			// The index basis name y matches the @y suffix in the row data paths, and UseChildId
			// is set on it. ItemType names the nested class as the view model for each row.
			MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMNewton_Input_TearSt_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.SID_TOL", UseChildId = true }, ItemType = typeof(MMNewton_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate) });
		}
		
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboComps_var1_Property;
			public static readonly CxvPropertyDeclaration cboState_MultiMap_Property;
			public static readonly CxvPropertyDeclaration txtTrace_var1_Property;
			public static readonly CxvPropertyDeclaration txtSidTol_var1_Property;
			public static readonly CxvPropertyDeclaration cboSid_var1_Property;
			
			public object cboComps_var1
			{
				get
				{
					return GetValue(cboComps_var1_Property);
				}
			}
			
			public object cboState_MultiMap
			{
				get
				{
					return GetValue(cboState_MultiMap_Property);
				}
			}
			
			public object txtTrace_var1
			{
				get
				{
					return GetValue(txtTrace_var1_Property);
				}
			}
			
			public object txtSidTol_var1
			{
				get
				{
					return GetValue(txtSidTol_var1_Property);
				}
			}
			
			public object cboSid_var1
			{
				get
				{
					return GetValue(cboSid_var1_Property);
				}
			}
			
			static MMScrollArea1_GridData_ItemTemplate()
			{
				// Reads COMPS at the row index with ExposeAs set to code 2, unlike the plain trace
				// property.
				cboComps_var1_Property = CxvPropertyDeclaration.Register("cboComps_var1", typeof(MMNewton_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COMPS.@y", ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode2 });
				// Four state choices each correspond to one code in STATE at the row index: PH, P,
				// H or NONE. The whole combo is enabled row by row through the logical test at
				// TEAR1 with the same index.
				cboState_MultiMap_Property = CxvPropertyDeclaration.Register("cboState_MultiMap", typeof(MMNewton_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboState_var1", DataPath = "@main.Input.STATE.@y" } }, Options = { new CxvMultiMapOption { Display = "Pressure & enthalpy", DisplayResourceKey = "MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", Value = ((object) ("cboState_MultiMapOption_1")), Values = { new CxvMultiMapValue { Variable = "cboState_var1", Value = ((object) ("PH")) } } }, new CxvMultiMapOption { Display = "Pressure", DisplayResourceKey = "MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure", Value = ((object) ("cboState_MultiMapOption_2")), Values = { new CxvMultiMapValue { Variable = "cboState_var1", Value = ((object) ("P")) } } }, new CxvMultiMapOption { Display = "Enthalpy", DisplayResourceKey = "MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy", Value = ((object) ("cboState_MultiMapOption_3")), Values = { new CxvMultiMapValue { Variable = "cboState_var1", Value = ((object) ("H")) } } }, new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMNewton_Input_TearSt_ViewModel__CxvMultiMapOption_Display_None", Value = ((object) ("cboState_MultiMapOption_4")), Values = { new CxvMultiMapValue { Variable = "cboState_var1", Value = ((object) ("NONE")) } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEAR1.@y" } });
				txtTrace_var1_Property = CxvPropertyDeclaration.Register("txtTrace_var1", typeof(MMNewton_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.TRACE.@y" });
				// txtSidTol_var1 and cboSid_var1 share the path SID_TOL.@y. They differ only in
				// that cboSid_var1 sets ExposeAs to code 7.
				txtSidTol_var1_Property = CxvPropertyDeclaration.Register("txtSidTol_var1", typeof(MMNewton_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SID_TOL.@y" });
				cboSid_var1_Property = CxvPropertyDeclaration.Register("cboSid_var1", typeof(MMNewton_Input_TearSt_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.SID_TOL.@y", ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode7 });
			}
		}
	}
}
