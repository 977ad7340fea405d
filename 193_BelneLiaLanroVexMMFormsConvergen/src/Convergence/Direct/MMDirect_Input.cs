/*
 * Declares the view model behind a tab template with three tab-status properties and five
 * variables, each variable bound to a node under "@main.CC Nodes". Each tab-status property lists
 * "@"-prefixed entries as complete or entered paths, and every entry matches the registered name
 * of a variable property in this class. All values come from static registrations read through
 * GetValue, so the view model holds no instance state. The control class connects the view model
 * by assigning its type before running the generated component setup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Direct
{
	public class MMDirect_Input_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMDirect_Input_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = 
			{
				"@main1",
				"@tear"
			},
			EnteredDataPaths = 
			{
				"@tears"
			}
		});

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// The property is named main1 while its node is MAIN, and the tab lists refer to it by the
		/// property name "main1", not by the node name.
		/// </summary>
		public static readonly CxvPropertyDeclaration main1_Property = CxvPropertyDeclaration.Register("main1", typeof(MMDirect_Input_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.MAIN"
		});

		public static readonly CxvPropertyDeclaration tear_Property = CxvPropertyDeclaration.Register("tear", typeof(MMDirect_Input_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.TEAR"
		});

		public object main1
		{
			get { return GetValue(main1_Property); }
		}

		public object tear
		{
			get { return GetValue(tear_Property); }
		}

		/// <summary>
		/// This tab shares main1 with tab0 as a complete path but adds tvar, and it uses ftear
		/// instead of tears as its entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMDirect_Input_ViewModel), new CxvTabItemProperty()
		{
			CompleteDataPaths = 
			{
				"@main1",
				"@tvar"
			},
			EnteredDataPaths = 
			{
				"@ftear"
			}
		});

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tvar_Property = CxvPropertyDeclaration.Register("tvar", typeof(MMDirect_Input_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.TVAR"
		});

		public object tvar
		{
			get { return GetValue(tvar_Property); }
		}

		/// <summary>
		/// Unlike tab0 and tab1, this tab has no complete paths; only parm is listed as entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMDirect_Input_ViewModel), new CxvTabItemProperty()
		{
			EnteredDataPaths = 
			{
				"@parm"
			}
		});

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register("parm", typeof(MMDirect_Input_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.PARM"
		});

		public object parm
		{
			get { return GetValue(parm_Property); }
		}

		/// <summary>
		/// tears and ftear are registered after the tab properties that name them, which works
		/// because the tabs hold only name strings and do not read these fields.
		/// </summary>
		public static readonly CxvPropertyDeclaration tears_Property = CxvPropertyDeclaration.Register("tears", typeof(MMDirect_Input_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.TEARS"
		});

		public object tears
		{
			get { return GetValue(tears_Property); }
		}

		public static readonly CxvPropertyDeclaration ftear_Property = CxvPropertyDeclaration.Register("ftear", typeof(MMDirect_Input_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.CC Nodes.FTEAR"
		});

		public object ftear
		{
			get { return GetValue(ftear_Property); }
		}

		public MMDirect_Input_ViewModel()
		{
		}
	}

	[ProgId("MMDirect.MMDirect_Input")]
	public partial class MMDirect_Input : MMTabTemplate
	{
		public MMDirect_Input()
		{
			// The view model type is assigned before InitializeComponent, so it is already set
			// when the generated component setup runs.
			ViewModelType = typeof(MMDirect_Input_ViewModel);
			InitializeComponent();
		}
	}
}
