/*
 * View model for the Broyden input tab page that declares eleven variables under "@main.CC Nodes"
 * and four tab-item declarations built from them. The tab-item declarations refer to the variables
 * by "@" plus their registered names, such as "@main1", instead of by full data paths. Each
 * tab-item declaration splits its variables into CompleteDataPaths and EnteredDataPaths. Every
 * declaration is read back through a getter-only Object property that calls the inherited
 * GetValue.
 */
using System;
using System.Windows;

using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
	public class MMBroyden_Input_ViewModel : MMTabPageViewModel
	{
		public MMBroyden_Input_ViewModel()
		{
		}
		
		
		public static readonly CxvPropertyDeclaration main1_Property = CxvPropertyDeclaration.Register("main1", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.MAIN"
		});
		public static readonly CxvPropertyDeclaration plot_Property = CxvPropertyDeclaration.Register("plot", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.PLOT"
		});
		public static readonly CxvPropertyDeclaration tear_Property = CxvPropertyDeclaration.Register("tear", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.TEAR"
		});
		public static readonly CxvPropertyDeclaration par1_Property = CxvPropertyDeclaration.Register("par1", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.PAR1"
		});
		public static readonly CxvPropertyDeclaration tear1_Property = CxvPropertyDeclaration.Register("tear1", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.TEAR1"
		});
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.SPEC"
		});
		public static readonly CxvPropertyDeclaration dspec_Property = CxvPropertyDeclaration.Register("dspec", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.DSPEC"
		});
		public static readonly CxvPropertyDeclaration tears_Property = CxvPropertyDeclaration.Register("tears", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.TEARS"
		});
		public static readonly CxvPropertyDeclaration ftear_Property = CxvPropertyDeclaration.Register("ftear", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.FTEAR"
		});
		public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register("parm", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.PARM"
		});
		public static readonly CxvPropertyDeclaration tvar_Property = CxvPropertyDeclaration.Register("tvar", typeof(MMBroyden_Input_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.CC Nodes.TVAR"
		});
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBroyden_Input_ViewModel), new CxvTabItemProperty
		{ 
			CompleteDataPaths = 
			{ 
				"@main1",  
				"@spec"
			},	
			EnteredDataPaths = 
			{ 
				"@dspec"
			}
		});
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBroyden_Input_ViewModel), new CxvTabItemProperty
		{ 
			CompleteDataPaths = 
			{ 
				"@main1",  
				"@tear1"
			},	
			EnteredDataPaths = 
			{ 
				"@tears"
			}
		});
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBroyden_Input_ViewModel), new CxvTabItemProperty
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
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBroyden_Input_ViewModel), new CxvTabItemProperty
		{ 
			CompleteDataPaths = 
			{ 
				"@par1" 
			}, 
			EnteredDataPaths = 
			{ 
				"@parm" 
			}
		});
		
		/// <summary>
		/// The getters below add no logic; each returns the value held under its matching
		/// declaration.
		/// </summary>
		public Object main1
		{
			get
			{
				return GetValue(main1_Property);
			}
		}
		
		public Object plot
		{
			get
			{
				return GetValue(plot_Property);
			}
		}
		
		public Object tear
		{
			get
			{
				return GetValue(tear_Property);
			}
		}
		
		public Object par1
		{
			get
			{
				return GetValue(par1_Property);
			}
		}
		
		public Object tear1
		{
			get
			{
				return GetValue(tear1_Property);
			}
		}
		
		public Object spec
		{
			get
			{
				return GetValue(spec_Property);
			}
		}
		
		public Object dspec
		{
			get
			{
				return GetValue(dspec_Property);
			}
		}
		
		public Object tears
		{
			get
			{
				return GetValue(tears_Property);
			}
		}
		
		public Object ftear
		{
			get
			{
				return GetValue(ftear_Property);
			}
		}
		
		public Object parm
		{
			get
			{
				return GetValue(parm_Property);
			}
		}
		
		public Object tvar
		{
			get
			{
				return GetValue(tvar_Property);
			}
		}
		
		/// <summary>
		/// Tab properties are read the same way as the variables, so their value comes from
		/// whatever the CxvTabItemProperty produces for its path lists.
		/// </summary>
		public Object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}
		
		public Object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}
		
		public Object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}
		
		public Object tab3_var
		{
			get
			{
				return GetValue(tab3_var_Property);
			}
		}
	}
}
