/*
 * Backs the component tab with two pairs of properties, one pair for SPFRAC and one for SPFLOW. In
 * each pair, a group-box property is enabled by a logical test on an id under @main.CC Nodes, and
 * a variable property binds an id list under @main.Input. All four properties are registered by
 * static field initializers and read through getter-only accessors.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public class MMMultifrac_Design_Compon_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration lstpSPFRAC_state_Property = CxvPropertyDeclaration.Register("lstpSPFRAC_state", typeof(MMMultifrac_Design_Compon_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SHSPCCOMPS.@id"
			}
		});

		public object lstpSPFRAC_state
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_Compon_ViewModel.lstpSPFRAC_state_Property);
			}
		}

		/// <summary>
		/// AllowSort is set to false, which turns sorting off for this ActiveOnly list; the SPFLOW
		/// pair below uses the same settings on BASE_COMPS.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpSPFRAC_var1_Property = CxvPropertyDeclaration.Register("lstpSPFRAC_var1", typeof(MMMultifrac_Design_Compon_ViewModel), new CxvVariableProperty
		{
			 ExposeAs = CxvVariableTypeCode.ActiveOnly,
			DataPath = "@main.Input.SPEC_COMPS.@id",
			AllowSort = new bool?(false)
		});

		public object lstpSPFRAC_var1
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_Compon_ViewModel.lstpSPFRAC_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lstpSPFLOW_state_Property = CxvPropertyDeclaration.Register("lstpSPFLOW_state", typeof(MMMultifrac_Design_Compon_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SHSPCBCOMPS.@id"
			}
		});

		public object lstpSPFLOW_state
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_Compon_ViewModel.lstpSPFLOW_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lstpSPFLOW_var1_Property = CxvPropertyDeclaration.Register("lstpSPFLOW_var1", typeof(MMMultifrac_Design_Compon_ViewModel), new CxvVariableProperty
		{
			 ExposeAs = CxvVariableTypeCode.ActiveOnly,
			DataPath = "@main.Input.BASE_COMPS.@id",
			AllowSort = new bool?(false)
		});

		public object lstpSPFLOW_var1
		{
			get
			{
				return base.GetValue(MMMultifrac_Design_Compon_ViewModel.lstpSPFLOW_var1_Property);
			}
		}
	}
}
