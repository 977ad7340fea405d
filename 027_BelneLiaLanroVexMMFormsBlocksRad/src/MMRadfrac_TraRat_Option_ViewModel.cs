/*
 * Declares the bindable state for a tab with a vapour section and a liquid section. Each section
 * has a group box whose enabled state comes from a logical test on a CC Nodes path, a spin box
 * bound to a point count, and a grid. Each grid is a vector whose rows follow the children of
 * TR_VDISCPT or TR_LDISCPT. Every row is built from a nested item template, whose data paths carry
 * a @Row2 or @Row1 placeholder matching the index basis name. The outer declarations are
 * registered in the static constructor, and the row declarations in field initialisers. All
 * getters read through GetValue.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac;

public class MMRadfrac_TraRat_Option_ViewModel : MMTabPageViewModel
{
	/// <summary>
	/// Row template for the vapour grid. Both of its properties resolve the same child of
	/// TR_VDISCPT.
	/// </summary>
	public class grdVapArray_GridData_ItemTemplate : MMViewModel
	{
		/// <summary>
		/// Only DataPath is set, so read-only and exposure stay at the declaration defaults.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox3_TR_VDISCPT_Property = CxvPropertyDeclaration.Register("MMTextBox3_TR_VDISCPT", typeof(grdVapArray_GridData_ItemTemplate), new CxvVariableProperty
		{
			DataPath = "@main.Input.TR_VDISCPT.@id.@Row2"
		});

		/// <summary>
		/// Same value as MMTextBox3_TR_VDISCPT, but exposed as a read-only string.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVap_txtVap_Property = CxvPropertyDeclaration.Register("txtVap_txtVap", typeof(grdVapArray_GridData_ItemTemplate), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.TR_VDISCPT.@id.@Row2",
			IsReadOnly = true,
			IsCalculated = false
		});

		public object MMTextBox3_TR_VDISCPT => GetValue(MMTextBox3_TR_VDISCPT_Property);

		public object txtVap_txtVap => GetValue(txtVap_txtVap_Property);

		public grdVapArray_GridData_ItemTemplate()
		{
		}
	}

	/// <summary>
	/// Liquid counterpart of the vapour template. It reads TR_LDISCPT children through the Row1
	/// placeholder.
	/// </summary>
	public class grdLiqArray_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration MMTextBox2_TR_LDISCPT_Property = CxvPropertyDeclaration.Register("MMTextBox2_TR_LDISCPT", typeof(grdLiqArray_GridData_ItemTemplate), new CxvVariableProperty
		{
			DataPath = "@main.Input.TR_LDISCPT.@id.@Row1"
		});

		public static readonly CxvPropertyDeclaration txtLiq_txtLiq_Property = CxvPropertyDeclaration.Register("txtLiq_txtLiq", typeof(grdLiqArray_GridData_ItemTemplate), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.TR_LDISCPT.@id.@Row1",
			IsReadOnly = true,
			IsCalculated = false
		});

		public object MMTextBox2_TR_LDISCPT => GetValue(MMTextBox2_TR_LDISCPT_Property);

		public object txtLiq_txtLiq => GetValue(txtLiq_txtLiq_Property);

		public grdLiqArray_GridData_ItemTemplate()
		{
		}
	}

	/// <summary>
	/// Assigned once, in the static constructor below.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMFrame1_state_Property;

	public static readonly CxvPropertyDeclaration MMSpinBox3_TR_NVPOINTS_Property;

	public static readonly CxvPropertyDeclaration MMFrame2_state_Property;

	public static readonly CxvPropertyDeclaration MMSpinBox5_TR_NLPOINTS_Property;

	public static readonly CxvPropertyDeclaration grdVapArray_GridData_Property;

	public static readonly CxvPropertyDeclaration grdLiqArray_GridData_Property;

	public object MMFrame1_state => GetValue(MMFrame1_state_Property);

	public object MMSpinBox3_TR_NVPOINTS => GetValue(MMSpinBox3_TR_NVPOINTS_Property);

	public object MMFrame2_state => GetValue(MMFrame2_state_Property);

	public object MMSpinBox5_TR_NLPOINTS => GetValue(MMSpinBox5_TR_NLPOINTS_Property);

	public object grdVapArray_GridData => GetValue(grdVapArray_GridData_Property);

	public object grdLiqArray_GridData => GetValue(grdLiqArray_GridData_Property);

	public MMRadfrac_TraRat_Option_ViewModel()
	{
	}

	/// <summary>
	/// Registers the six outer declarations on this view model type.
	/// </summary>
	static MMRadfrac_TraRat_Option_ViewModel()
	{
		// The enabled state of the first group box follows the logical test at the GERSTRDISCV
		// node.
		MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRadfrac_TraRat_Option_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.GERSTRDISCV.@id"
			}
		});
		MMSpinBox3_TR_NVPOINTS_Property = CxvPropertyDeclaration.Register("MMSpinBox3_TR_NVPOINTS", typeof(MMRadfrac_TraRat_Option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.TR_NVPOINTS.@id"
		});
		// The second group box tests GERSTRDISCL.
		MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRadfrac_TraRat_Option_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.GERSTRDISCL.@id"
			}
		});
		MMSpinBox5_TR_NLPOINTS_Property = CxvPropertyDeclaration.Register("MMSpinBox5_TR_NLPOINTS", typeof(MMRadfrac_TraRat_Option_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.TR_NLPOINTS.@id"
		});
		// Rows come from a child count of TR_VDISCPT under the name Row2, with UseChildId set and
		// ProxyRow off.
		grdVapArray_GridData_Property = CxvPropertyDeclaration.Register("grdVapArray_GridData", typeof(MMRadfrac_TraRat_Option_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdVapArray_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "Row2",
				DataPath = "@main.Input.TR_VDISCPT.@id",
				UseChildId = true,
				ProxyRow = false
			}
		});
		// Its Row1 name must match the placeholder in grdLiqArray_GridData_ItemTemplate paths.
		grdLiqArray_GridData_Property = CxvPropertyDeclaration.Register("grdLiqArray_GridData", typeof(MMRadfrac_TraRat_Option_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdLiqArray_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "Row1",
				DataPath = "@main.Input.TR_LDISCPT.@id",
				UseChildId = true,
				ProxyRow = false
			}
		});
	}
}
