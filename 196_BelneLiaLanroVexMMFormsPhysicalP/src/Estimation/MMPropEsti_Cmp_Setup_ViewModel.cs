/*
 * Backs the comparison setup page, which edits four lists under Compare.Input: component pairs,
 * group pairs, single components and single groups. Each list is a grid whose row count comes from
 * the children of one input node, with the index named y. Each grid has a nested item template
 * that exposes its cells at .@y as strings. The pair grids count only the first column's node
 * (COMP1, GROUP1). The second column (COMP2, GROUP2) is read at the same positions, so its visible
 * length follows the first list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
public class MMPropEsti_Cmp_Setup_ViewModel : MMTabPageViewModel
{
	/// <summary>
	/// Rows follow COMP1 alone, so an entry in COMP2 at a position with no COMP1 child gets no row.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdCComp_GridData_Property = CxvPropertyDeclaration.Register("grdCComp_GridData",typeof(MMPropEsti_Cmp_Setup_ViewModel),new CxvVectorProperty() { ItemType = typeof(grdCComp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Compare.Input.COMP1", Name = "y", UseChildId = true} } );
	
	public object grdCComp_GridData
	{
		get { return GetValue(grdCComp_GridData_Property); }
	}
	/// <summary>
	/// Uses the same scheme as grdCComp: GROUP1 sets the row count and GROUP2 is read at matching
	/// positions.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdCGroup_GridData_Property = CxvPropertyDeclaration.Register("grdCGroup_GridData",typeof(MMPropEsti_Cmp_Setup_ViewModel),new CxvVectorProperty() { ItemType = typeof(grdCGroup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Compare.Input.GROUP1", Name = "y", UseChildId = true} } );
	
	public object grdCGroup_GridData
	{
		get { return GetValue(grdCGroup_GridData_Property); }
	}
	/// <summary>
	/// A single-column list with one row per child of COMP; grdGroupID below does the same for
	/// GROUP.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdCompID_GridData_Property = CxvPropertyDeclaration.Register("grdCompID_GridData",typeof(MMPropEsti_Cmp_Setup_ViewModel),new CxvVectorProperty() { ItemType = typeof(grdCompID_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Compare.Input.COMP", Name = "y", UseChildId = true} } );
	
	public object grdCompID_GridData
	{
		get { return GetValue(grdCompID_GridData_Property); }
	}
	public static readonly CxvPropertyDeclaration grdGroupID_GridData_Property = CxvPropertyDeclaration.Register("grdGroupID_GridData",typeof(MMPropEsti_Cmp_Setup_ViewModel),new CxvVectorProperty() { ItemType = typeof(grdGroupID_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = @"@main.Compare.Input.GROUP", Name = "y", UseChildId = true} } );
	
	public object grdGroupID_GridData
	{
		get { return GetValue(grdGroupID_GridData_Property); }
	}
	public MMPropEsti_Cmp_Setup_ViewModel()
	{
	}
	/// <summary>
	/// Row template for grdCComp. Both cells use the grid's y, so one row edits the COMP1 and COMP2
	/// entries at the same position.
	/// </summary>
	public class grdCComp_GridData_ItemTemplate : MMViewModel
	{
		/// <summary>
		/// ExposeAs is set to String here and on every other cell in this file.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboCompID2_var1_Property = CxvPropertyDeclaration.Register("cboCompID2_var1",typeof(grdCComp_GridData_ItemTemplate),new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Compare.Input.COMP2.@y" } );
		
		public object cboCompID2_var1
		{
			get { return GetValue(cboCompID2_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration cboCompID1_var1_Property = CxvPropertyDeclaration.Register("cboCompID1_var1",typeof(grdCComp_GridData_ItemTemplate),new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Compare.Input.COMP1.@y" } );
		
		public object cboCompID1_var1
		{
			get { return GetValue(cboCompID1_var1_Property); }
		}
	}
	/// <summary>
	/// Row template for grdCGroup, pairing the GROUP1 and GROUP2 entries at index y.
	/// </summary>
	public class grdCGroup_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration cboGroup2_var1_Property = CxvPropertyDeclaration.Register("cboGroup2_var1",typeof(grdCGroup_GridData_ItemTemplate),new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Compare.Input.GROUP2.@y" } );
		
		public object cboGroup2_var1
		{
			get { return GetValue(cboGroup2_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration cboGroup1_var1_Property = CxvPropertyDeclaration.Register("cboGroup1_var1",typeof(grdCGroup_GridData_ItemTemplate),new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Compare.Input.GROUP1.@y" } );
		
		public object cboGroup1_var1
		{
			get { return GetValue(cboGroup1_var1_Property); }
		}
	}
	/// <summary>
	/// Row template for grdCompID, with one cell at COMP.@y.
	/// </summary>
	public class grdCompID_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration cboCompon_var1_Property = CxvPropertyDeclaration.Register("cboCompon_var1",typeof(grdCompID_GridData_ItemTemplate),new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Compare.Input.COMP.@y" } );
		
		public object cboCompon_var1
		{
			get { return GetValue(cboCompon_var1_Property); }
		}
	}
	/// <summary>
	/// Row template for grdGroupID, with one cell at GROUP.@y.
	/// </summary>
	public class grdGroupID_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration cboGroup_var1_Property = CxvPropertyDeclaration.Register("cboGroup_var1",typeof(grdGroupID_GridData_ItemTemplate),new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = @"@main.Compare.Input.GROUP.@y" } );
		
		public object cboGroup_var1
		{
			get { return GetValue(cboGroup_var1_Property); }
		}
	}
}
}
