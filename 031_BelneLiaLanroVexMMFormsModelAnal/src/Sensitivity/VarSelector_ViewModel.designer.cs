namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Input;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;

	public class VarSelector_ViewModel : MMControls.MMViewModel
	{
		public ICommand cmdFind_Command { get; set; }
		
		#region Sensitivity/VarSelector

		public static readonly CxvPropertyDeclaration VariableName_Property =
			CxvPropertyDeclaration.Register(
				"VariableName", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "xVarName",
					IsLocal = true
				});
		
		public object VariableName { get { return GetValue(VariableName_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow0_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow0", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow0",
				});
		
		public object frmReference_vwrow0 { get { return GetValue(frmReference_vwrow0_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow1_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow1", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow1",
				});
		
		public object frmReference_vwrow1 { get { return GetValue(frmReference_vwrow1_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow2_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow2", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow2",
				});
		
		public object frmReference_vwrow2 { get { return GetValue(frmReference_vwrow2_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow3_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow3", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow3",
				});
		
		public object frmReference_vwrow3 { get { return GetValue(frmReference_vwrow3_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow4_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow4", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow4",
				});
		
		public object frmReference_vwrow4 { get { return GetValue(frmReference_vwrow4_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow5_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow5", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow5",
				});
		
		public object frmReference_vwrow5 { get { return GetValue(frmReference_vwrow5_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow6_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow6", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow6",
				});
		
		public object frmReference_vwrow6 { get { return GetValue(frmReference_vwrow6_Property); } } 
		
		public static readonly CxvPropertyDeclaration frmReference_vwrow7_Property =
			CxvPropertyDeclaration.Register(
				"frmReference_vwrow7", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "vwrow7",
				});
		
		public object frmReference_vwrow7 { get { return GetValue(frmReference_vwrow7_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_0_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_0_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_0_Caption",
				});
		
		public object Rowsvw_0_Caption { get { return GetValue(Rowsvw_0_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_1_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_1_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_1_Caption",
				});
		
		public object Rowsvw_1_Caption { get { return GetValue(Rowsvw_1_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_2_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_2_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_2_Caption",
				});
		
		public object Rowsvw_2_Caption { get { return GetValue(Rowsvw_2_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_3_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_3_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_3_Caption",
				});
		
		public object Rowsvw_3_Caption { get { return GetValue(Rowsvw_3_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_4_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_4_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_4_Caption",
				});
		
		public object Rowsvw_4_Caption { get { return GetValue(Rowsvw_4_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_5_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_5_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_5_Caption",
				});
		
		public object Rowsvw_5_Caption { get { return GetValue(Rowsvw_5_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_6_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_6_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_6_Caption",
				});
		
		public object Rowsvw_6_Caption { get { return GetValue(Rowsvw_6_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_7_Caption_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_7_Caption", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_7_Caption",
				});
		
		public object Rowsvw_7_Caption { get { return GetValue(Rowsvw_7_Caption_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_0_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_0_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow0.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_0_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_0_var1 { get { return GetValue(cboRowsvw_0_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_1_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow1.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_1_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_1_var1 { get { return GetValue(cboRowsvw_1_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_2_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_2_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow2.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_2_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_2_var1 { get { return GetValue(cboRowsvw_2_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_3_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_3_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow3.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_3_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_3_var1 { get { return GetValue(cboRowsvw_3_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_4_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_4_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow4.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_4_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_4_var1 { get { return GetValue(cboRowsvw_4_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_5_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_5_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow5.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_5_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_5_var1 { get { return GetValue(cboRowsvw_5_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_6_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_6_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow6.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_6_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_6_var1 { get { return GetValue(cboRowsvw_6_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration cboRowsvw_7_var1_Property =
			CxvPropertyDeclaration.Register(
				"cboRowsvw_7_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Bidirectional,
					DataPath = "@main.Input.@vwrow7.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_7_Combo_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object cboRowsvw_7_var1 { get { return GetValue(cboRowsvw_7_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_0_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_0_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow0.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_0_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_0_var1 { get { return GetValue(txtRowsvw_0_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_1_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow1.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_1_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_1_var1 { get { return GetValue(txtRowsvw_1_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_2_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_2_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow2.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_2_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_2_var1 { get { return GetValue(txtRowsvw_2_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_3_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_3_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow3.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_3_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_3_var1 { get { return GetValue(txtRowsvw_3_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_4_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_4_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow4.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_4_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_4_var1 { get { return GetValue(txtRowsvw_4_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_5_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_5_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow5.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_5_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_5_var1 { get { return GetValue(txtRowsvw_5_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_6_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_6_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow6.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_6_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_6_var1 { get { return GetValue(txtRowsvw_6_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration txtRowsvw_7_var1_Property =
			CxvPropertyDeclaration.Register(
				"txtRowsvw_7_var1", typeof(VarSelector_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.@vwrow7.@xVarName",
					IsVisibleCondition = new CxvLogicalTest {
						Parameter = "Rowsvw_7_Text_Visible",
						Operator = CxvLogicalOperator.Equals,
						Value = "Visible"
					}
				});
		
		public object txtRowsvw_7_var1 { get { return GetValue(txtRowsvw_7_var1_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_0_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_0_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_0_Find_Visible",
				});
		
		public object Rowsvw_0_Find_Visible { get { return GetValue(Rowsvw_0_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_1_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_1_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_1_Find_Visible",
				});
		
		public object Rowsvw_1_Find_Visible { get { return GetValue(Rowsvw_1_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_2_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_2_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_2_Find_Visible",
				});
		
		public object Rowsvw_2_Find_Visible { get { return GetValue(Rowsvw_2_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_3_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_3_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_3_Find_Visible",
				});
		
		public object Rowsvw_3_Find_Visible { get { return GetValue(Rowsvw_3_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_4_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_4_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_4_Find_Visible",
				});
		
		public object Rowsvw_4_Find_Visible { get { return GetValue(Rowsvw_4_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_5_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_5_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_5_Find_Visible",
				});
		
		public object Rowsvw_5_Find_Visible { get { return GetValue(Rowsvw_5_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_6_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_6_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_6_Find_Visible",
				});
		
		public object Rowsvw_6_Find_Visible { get { return GetValue(Rowsvw_6_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_7_Find_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_7_Find_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_7_Find_Visible",
				});
		
		public object Rowsvw_7_Find_Visible { get { return GetValue(Rowsvw_7_Find_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_0_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_0_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_0_Visible",
				});
		
		public object Rowsvw_0_Visible { get { return GetValue(Rowsvw_0_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_1_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_1_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_1_Visible",
				});
		
		public object Rowsvw_1_Visible { get { return GetValue(Rowsvw_1_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_2_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_2_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_2_Visible",
				});
		
		public object Rowsvw_2_Visible { get { return GetValue(Rowsvw_2_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_3_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_3_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_3_Visible",
				});
		
		public object Rowsvw_3_Visible { get { return GetValue(Rowsvw_3_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_4_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_4_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_4_Visible",
				});
		
		public object Rowsvw_4_Visible { get { return GetValue(Rowsvw_4_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_5_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_5_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_5_Visible",
				});
		
		public object Rowsvw_5_Visible { get { return GetValue(Rowsvw_5_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_6_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_6_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_6_Visible",
				});
		
		public object Rowsvw_6_Visible { get { return GetValue(Rowsvw_6_Visible_Property); } } 
		
		public static readonly CxvPropertyDeclaration Rowsvw_7_Visible_Property =
			CxvPropertyDeclaration.Register(
				"Rowsvw_7_Visible", typeof(VarSelector_ViewModel),
				new CxvParameterProperty {
					Parameter = "Rowsvw_7_Visible",
				});
		
		public object Rowsvw_7_Visible { get { return GetValue(Rowsvw_7_Visible_Property); } } 

		private void HideExtension()
		{
			for (Int32 extension_vwrow_index = 0; extension_vwrow_index <= 7; extension_vwrow_index++)
			{
				ResolveUpdateParameter("Rowsvw_" + extension_vwrow_index.ToString() + "_Visible", "Hidden");
				ResolveUpdateParameter("Rowsvw_" + extension_vwrow_index.ToString() + "_Find_Visible", "Collapsed");
			}
		}
		
		#endregion
		#region Task_Code
		internal List<PromptType> Prompts { get; set; }

		private bool _suppressDisplay2;
		internal void Display2(string varName = null)
		{
			if (_suppressDisplay2)
				return;
			_suppressDisplay2 = true;
			if (varName != null)
				ResolveUpdateParameter("xVarName", varName);
			HideExtension();
			byte extCount = 0;
			foreach (PromptType pt in Prompts)
			{
				string embedVar = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input." + pt.Variable + ".@xVarName", "can_enter")); // expandprompt
				if (embedVar != null)
				{
					string value = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input." + pt.Variable + ".@xVarName", "value")); // expandprompt
					if (value != null)
					{
						if (embedVar == "1" || (pt.Text == BelneLia.LanroVex.Localization.Properties.Resources.PromptType_Text_Units && value != ""))
						{
								// The GUI displays a maximum number of rows based on the number
								// of $extension directives present
								ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Visible", "Visible");
							// We need to update the label in this form with the label
							// in the primary form, typically just "variable"
							ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Caption", pt.Text);
							object option_list = ExpandDataPathAndGet(@"@main.Input." + pt.Variable + ".@xVarName", "option_list"); // expandprompt
							if (option_list == null || option_list.GetType() == Type.GetType("System.DBNull"))
							{
								ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Combo_Visible", "Hidden");
								ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Text_Visible", "Visible");
							}
							else
							{
								ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Combo_Visible", "Visible");
								ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Text_Visible", "Hidden");
							}
							String Combo_Visible = CxsConverter.ValueToString(ResolveParameter("Rowsvw_" + extCount.ToString() + "_Combo_Visible"));
							if (pt.Text == BelneLia.LanroVex.Localization.Properties.Resources.PromptType_Text_Variable && Combo_Visible == "Visible")
							{
								ResolveUpdateParameter("Rowsvw_" + extCount.ToString() + "_Find_Visible", "Visible");
							}
							ResolveUpdateParameter("vwrow" + extCount.ToString(), pt.Variable);
							extCount++;
							if (extCount > 7)
							{
								// We cannot fit anymore rows in the UI
								break;
							}
						}
					}
				}
			}
			_suppressDisplay2 = false;
		}

		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (subPropertyName == "Value")
			{
				switch (pd.Name)
				{
					case "cboRowsvw_0_var1":
					case "cboRowsvw_1_var1":
					case "cboRowsvw_2_var1":
					case "cboRowsvw_3_var1":
					case "cboRowsvw_4_var1":
					case "cboRowsvw_5_var1":
					case "cboRowsvw_6_var1":
					case "cboRowsvw_7_var1":
						Display2();
						break;
				}
			}
		}
		#endregion
	} // end of VarSelector_ViewModel
} // end of namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
