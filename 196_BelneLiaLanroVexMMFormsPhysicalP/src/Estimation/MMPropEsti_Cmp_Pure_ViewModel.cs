/*
 * Backs the pure-component page of the estimation results, which shows a component selection and a
 * grid of results for that component. The "choice" parameter feeds mbComponentID_var1. A
 * collection built from the estimate output's COMPID3 binds its selected item to that property's
 * Value. The grid's index basis counts the entries at PARANAME3 under the chosen component and
 * names its index y. Each row's nested template then reads five output tables at the same
 * @choice.@y position.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
public class MMPropEsti_Cmp_Pure_ViewModel : MMTabPageViewModel
{
	public static readonly CxvPropertyDeclaration mbComponentID_var1_Property = CxvPropertyDeclaration.Register("mbComponentID_var1",typeof(MMPropEsti_Cmp_Pure_ViewModel),new CxvParameterProperty() { Parameter = @"choice" } );
	
	public object mbComponentID_var1
	{
		get { return GetValue(mbComponentID_var1_Property); }
	}
	public static readonly CxvPropertyDeclaration mbComponentID_var2_Property = CxvPropertyDeclaration.Register("mbComponentID_var2",typeof(MMPropEsti_Cmp_Pure_ViewModel),new CxvAdvCollectionProperty() { DataPath = @"@main.Estimate.Output.COMPID3", SelectedItemBinding = @"mbComponentID_var1.Value", CreateNewPrompt = @"Component:",CreateNewPromptResourceKey = "MMPropEsti_Cmp_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_" } );
	
	public object mbComponentID_var2
	{
		get { return GetValue(mbComponentID_var2_Property); }
	}
	/// <summary>
	/// Example: if PARANAME3.@choice has three children, the grid has three rows. Each row's cells
	/// read ESTMETHOD4.@choice.@y, ESTVALUE3.@choice.@y and the other tables with y set for that
	/// row's child.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdPure_GridData_Property = CxvPropertyDeclaration.Register("grdPure_GridData",typeof(MMPropEsti_Cmp_Pure_ViewModel),new CxvVectorProperty() { ItemType = typeof(grdPure_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Estimate.Output.PARANAME3.@choice", Name = "y", UseChildId = true} } );
	
	public object grdPure_GridData
	{
		get { return GetValue(grdPure_GridData_Property); }
	}
	public MMPropEsti_Cmp_Pure_ViewModel()
	{
	}
	public class grdPure_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration txtMethod_var1_Property = CxvPropertyDeclaration.Register("txtMethod_var1",typeof(grdPure_GridData_ItemTemplate),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.ESTMETHOD4.@choice.@y" } );
		
		public object txtMethod_var1
		{
			get { return GetValue(txtMethod_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration txtError_var1_Property = CxvPropertyDeclaration.Register("txtError_var1",typeof(grdPure_GridData_ItemTemplate),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.PER_ERROR2.@choice.@y" } );
		
		public object txtError_var1
		{
			get { return GetValue(txtError_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration txtEstValue_var1_Property = CxvPropertyDeclaration.Register("txtEstValue_var1",typeof(grdPure_GridData_ItemTemplate),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.ESTVALUE3.@choice.@y" } );
		
		public object txtEstValue_var1
		{
			get { return GetValue(txtEstValue_var1_Property); }
		}
		/// <summary>
		/// Reads the same table that the grid's index basis counts, so each row's y is, by
		/// construction, an entry of this table.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtParamName_var1_Property = CxvPropertyDeclaration.Register("txtParamName_var1",typeof(grdPure_GridData_ItemTemplate),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.PARANAME3.@choice.@y" } );
		
		public object txtParamName_var1
		{
			get { return GetValue(txtParamName_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration txtData_var1_Property = CxvPropertyDeclaration.Register("txtData_var1",typeof(grdPure_GridData_ItemTemplate),new CxvVariableProperty() { DataPath = @"@main.Estimate.Output.EXP_VALUE.@choice.@y" } );
		
		public object txtData_var1
		{
			get { return GetValue(txtData_var1_Property); }
		}
	}
}
}
