/*
 * Declares two tab items and the variables they name. SubobjectNode binds @main itself, while
 * SPEC, TYPE and UENTSPEC climb two @parent levels from @main before descending, so they read
 * nodes under the grandparent of @main. The tab item declarations refer to these variables by
 * their registered names with an @ prefix. That link ties each tab to the variables it lists as
 * complete, entered or accessible paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public class MMMultifrac_Design_ObjMan_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register("SubobjectNode", typeof(MMMultifrac_Design_ObjMan_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main"
		});

		public object SubobjectNode
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ObjMan_ViewModel.SubobjectNode_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Design_ObjMan_ViewModel), new CxvTabItemProperty
		{
			 CompleteDataPaths =
			{
				"@SubobjectNode"
			},
			 EnteredDataPaths =
			{
				"@UENTSPEC"
			}
		});

		public object tab0_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ObjMan_ViewModel.tab0_var_Property);
			}
		}

		/// <summary>
		/// Only accessible paths are given here; this tab lists neither complete nor entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Design_ObjMan_ViewModel), new CxvTabItemProperty
		{
			 AccessibleDataPaths =
			{
				"@SPEC",
				"@TYPE"
			}
		});

		public object tab1_var
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ObjMan_ViewModel.tab1_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register("SPEC", typeof(MMMultifrac_Design_ObjMan_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.@parent.@parent.Output.SPEC"
		});

		public object SPEC
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ObjMan_ViewModel.SPEC_Property);
			}
		}

		public static readonly CxvPropertyDeclaration TYPE_Property = CxvPropertyDeclaration.Register("TYPE", typeof(MMMultifrac_Design_ObjMan_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.@parent.@parent.Output.TYPE"
		});

		public object TYPE
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ObjMan_ViewModel.TYPE_Property);
			}
		}

		public static readonly CxvPropertyDeclaration UENTSPEC_Property = CxvPropertyDeclaration.Register("UENTSPEC", typeof(MMMultifrac_Design_ObjMan_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.@parent.@parent.CC_Nodes.UENTSPEC"
		});

		public object UENTSPEC
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_ObjMan_ViewModel.UENTSPEC_Property);
			}
		}
	}
}
