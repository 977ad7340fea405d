/*
 * Declares the view model for a tabbed report form and the form class that uses it. Six variable
 * properties are registered against paths under the main data's "CC Nodes" branch. Four tab-item
 * properties then refer to those variables by their registered names, marking which ones each tab
 * enters and which it can only access. Each public getter reads its value through GetValue on its
 * static declaration, so the class has no backing fields. The form class only records the
 * view-model type and loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Report_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration ENTPRF_Property = CxvPropertyDeclaration.Register("ENTPRF", typeof(MMBatchOp_Report_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTPRF",
		});
		/// <summary>
		/// Read-only from code, because it has no setter; the value comes from the view model's
		/// store through GetValue.
		/// </summary>
		public object ENTPRF
		{
			get
			{
				return GetValue(ENTPRF_Property);
			}
		}

		public static readonly CxvPropertyDeclaration ENTPRR_Property = CxvPropertyDeclaration.Register("ENTPRR", typeof(MMBatchOp_Report_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTPRR",
		});
		public object ENTPRR
		{
			get
			{
				return GetValue(ENTPRR_Property);
			}
		}

		public static readonly CxvPropertyDeclaration ENTPRV_Property = CxvPropertyDeclaration.Register("ENTPRV", typeof(MMBatchOp_Report_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTPRV",
		});
		public object ENTPRV
		{
			get
			{
				return GetValue(ENTPRV_Property);
			}
		}

		public static readonly CxvPropertyDeclaration VENTPROP_Property = CxvPropertyDeclaration.Register("VENTPROP", typeof(MMBatchOp_Report_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.VENTPROP",
		});
		public object VENTPROP
		{
			get
			{
				return GetValue(VENTPROP_Property);
			}
		}

		public static readonly CxvPropertyDeclaration ENTPRA_Property = CxvPropertyDeclaration.Register("ENTPRA", typeof(MMBatchOp_Report_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ENTPRA",
		});
		public object ENTPRA
		{
			get
			{
				return GetValue(ENTPRA_Property);
			}
		}

		public static readonly CxvPropertyDeclaration ACCUPROP_Property = CxvPropertyDeclaration.Register("ACCUPROP", typeof(MMBatchOp_Report_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.ACCUPROP",
		});
		public object ACCUPROP
		{
			get
			{
				return GetValue(ACCUPROP_Property);
			}
		}

		/// <summary>
		/// Each tab-item property lists the variables tied to its tab as "@" plus a registered
		/// name. This first tab enters only ENTPRF.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchOp_Report_ViewModel), new CxvTabItemProperty()
		{
			EnteredDataPaths = {
				"@ENTPRF"
			}
		});
		public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchOp_Report_ViewModel), new CxvTabItemProperty()
		{
			EnteredDataPaths = {
				"@ENTPRR"
			}
		});
		public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}

		/// <summary>
		/// Unlike the first two tabs, this one also lists VENTPROP as accessible while entering
		/// ENTPRV. The fourth tab pairs ACCUPROP and ENTPRA the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchOp_Report_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = {
				"@VENTPROP"
			},
			EnteredDataPaths = {
				"@ENTPRV"
			}
		});
		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBatchOp_Report_ViewModel), new CxvTabItemProperty()
		{
			AccessibleDataPaths = {
				"@ACCUPROP"
			},
			EnteredDataPaths = {
				"@ENTPRA"
			}
		});
		public object tab3_var
		{
			get
			{
				return GetValue(tab3_var_Property);
			}
		}

	}

	[ProgId("MMBatchOp.MMBatchOp_Report")]
	public partial class MMBatchOp_Report : MMTabTemplate
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so the type is already set when
		/// the XAML content is built.
		/// </summary>
		public MMBatchOp_Report()
		{
			ViewModelType = typeof(MMBatchOp_Report_ViewModel);
			InitializeComponent();
		}
	}
}
