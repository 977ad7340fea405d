/*
 * View model for a tab page that lists entries read from the block output KEYSTR in two levels.
 * keyoutp reads that output. The outer grid has one row per child under @keyoutp.@id, and each
 * row's index is named y. Each row holds an inner vector with one item per child of its y entry,
 * indexed as x.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using System.Windows.Automation;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ComponentModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
public class MMPetrofrac_SProfi_Keydsp_ViewModel : MMTabPageViewModel
{
static public readonly CxvPropertyDeclaration keyoutp_Property = CxvPropertyDeclaration.Register("keyoutp", typeof(MMPetrofrac_SProfi_Keydsp_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.KEYSTR"});
static public readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof(MMPetrofrac_SProfi_Keydsp_ViewModel), 
new CxvVectorProperty { ItemType = typeof(grdX5_GridData_ItemTemplate)
, IndexBasis = new CxvChildCountIndexBasis { DataPath = "@keyoutp.@id", UseChildId = true, Name = "y" } } );
public object keyoutp
{
	get { return GetValue(keyoutp_Property); }
}

public object grdX5_GridData
{
	get { return GetValue(grdX5_GridData_Property); }
}
public class grdX5_GridData_ItemTemplate : MMViewModel
{
/// <summary>
/// ExposeAs Value with DisplayedCase None shows the y entry's value. The inner items below show
/// descriptions instead.
/// </summary>
static public readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(grdX5_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@keyoutp.@id.@y", DisplayedCase = CxsDisplayedCase.None });
static public readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdX5_GridData_ItemTemplate), 
new CxvVectorProperty { ItemType = typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate)
, IndexBasis = new CxvChildCountIndexBasis { DataPath = "@keyoutp.@id.@y", UseChildId = true, Name = "x" } } );
public object txtX5_2_var1
{
	get { return GetValue(txtX5_2_var1_Property); }
}

public object inner
{
	get { return GetValue(inner_Property); }
}}

public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
{
static public readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x"});
static public readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Description, DataPath = "@keyoutp.@id.@y.@x"});
public object txtX5_0_var1
{
	get { return GetValue(txtX5_0_var1_Property); }
}

public object txtX5_1_var1
{
	get { return GetValue(txtX5_1_var1_Property); }
}
}}}
