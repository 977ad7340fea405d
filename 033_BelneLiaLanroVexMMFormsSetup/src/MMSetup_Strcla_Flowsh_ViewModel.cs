/*
 * Backs a tab page whose grid shows one row per child under the "main2" data path. On the first
 * update, OnUpdateData points "main2" at the flowsheet section path if it is empty. This happens
 * before base.OnUpdateData runs, so the grid's index basis and each row's paths have a root. Each
 * row reads two values for its child through the "y" index: the child's identifier and its SCLASS
 * input as a string. fraSection_flsmain reads "flsmain" separately.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Strcla_Flowsh_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration fraSection_flsmain_Property = CxvPropertyDeclaration.Register("fraSection_flsmain", typeof(MMSetup_Strcla_Flowsh_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "flsmain",
			}
			);

		public object fraSection_flsmain
		{
			get { return GetValue(fraSection_flsmain_Property); }
		}

		protected override void OnUpdateData()
		{
			if (IsInitialUpdate)
			{
				// A "main2" that converts to a null or empty string gets the default section path;
				// any non-empty value passed in is kept as it is.
				if (string.IsNullOrEmpty(CxsConverter.ValueToString(ResolveParameter("main2"))))
				{
					ResolveUpdateParameter("main2", "@main.@parent.Flowsheet.Section");
				}
			}

			base.OnUpdateData();
		}

		public class grdChild_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMComboBox1_SCLASS_Property = CxvPropertyDeclaration.Register("MMComboBox1_SCLASS", typeof(MMSetup_Strcla_Flowsh_ViewModel.grdChild_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main2.@y.Input.SCLASS",
				}
				);

			public object MMComboBox1_SCLASS
			{
				get { return GetValue(MMComboBox1_SCLASS_Property); }
			}

			public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register("txtName_var1", typeof(MMSetup_Strcla_Flowsh_ViewModel.grdChild_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Id,
					DataPath = "@main2.@y",
				}
				);

			public object txtName_var1
			{
				get { return GetValue(txtName_var1_Property); }
			}

		}
		public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register("grdChild_GridData", typeof(MMSetup_Strcla_Flowsh_ViewModel),
			new CxvVectorProperty
			{
				ItemType = typeof(MMSetup_Strcla_Flowsh_ViewModel.grdChild_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main2",
					UseChildId = true,
					ProxyRow = false,
				},
			}
			);

		public object grdChild_GridData
		{
			get { return GetValue(grdChild_GridData_Property); }
		}

	}
}
