using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
    /// <summary>
    /// MMAPr_Anal_PTEn_In_ViewModel - view-model class for MMAPr_Anal_PTEn_In
    /// </summary>

    public class MMAPr_Anal_PTEn_In_ViewModel : MMTabPageViewModel
    {
    	/// <summary>
    	/// Dependency property for parameter "choice"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register(
    		"choice", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvParameterProperty
    		{
    			Parameter = "choice"
    		});
    
    	/// <summary>
    	/// Instance property for parameter "choice"
    	/// </summary>
    	public object choice
    	{
    		// Read-only: the value comes from the "choice" parameter through the registered
    		// declaration, and this class never sets it.
    		get { return this.GetValue(choice_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "sys"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration sys_Property = CxvPropertyDeclaration.Register(
    		"sys", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.CC Nodes.STRM"
    		});
    
    	/// <summary>
    	/// Instance property for variable "sys"
    	/// </summary>
    	public object sys
    	{
    		// The registered name "sys" must stay equal to this property name, because the tab
    		// declarations below refer to it as "@sys".
    		get { return this.GetValue(sys_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "enve"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration enve_Property = CxvPropertyDeclaration.Register(
    		"enve", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.CC Nodes.ENVE"
    		});
    
    	/// <summary>
    	/// Instance property for variable "enve"
    	/// </summary>
    	public object enve
    	{
    		// Referred to as "@enve" by tab0_var, so renaming either side breaks tab0's completion
    		// tracking.
    		get { return this.GetValue(enve_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "tabu"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tabu_Property = CxvPropertyDeclaration.Register(
    		"tabu", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.CC Nodes.TABU"
    		});
    
    	/// <summary>
    	/// Instance property for variable "tabu"
    	/// </summary>
    	public object tabu
    	{
    		// Referred to as "@tabu" by tab2_var; only whether it has been entered matters there,
    		// not whether it is complete.
    		get { return this.GetValue(tabu_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "proper"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration proper_Property = CxvPropertyDeclaration.Register(
    		"proper", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.CC Nodes.BKOP"
    		});
    
    	/// <summary>
    	/// Instance property for variable "proper"
    	/// </summary>
    	public object proper
    	{
    		// Referred to as "@proper" by tab3_var as a completion condition, while "entprop"
    		// below counts only as entered data for the same tab.
    		get { return this.GetValue(proper_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "entprop"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration entprop_Property = CxvPropertyDeclaration.Register(
    		"entprop", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.CC Nodes.ENTPROP"
    		});
    
    	/// <summary>
    	/// Instance property for variable "entprop"
    	/// </summary>
    	public object entprop
    	{
    		// Referred to as "@entprop" by tab3_var's entered paths, so tab3 tracks this value and
    		// "proper" in two different ways.
    		get { return this.GetValue(entprop_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "entdiag"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register(
    		"entdiag", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.CC Nodes.ENTDIAG"
    		});
    
    	/// <summary>
    	/// Instance property for variable "entdiag"
    	/// </summary>
    	public object entdiag
    	{
    		// Referred to as "@entdiag" by tab4_var as that tab's only entered-data path.
    		get { return this.GetValue(entdiag_Property); }
    	}
    		/// <summary>
    	/// Dependency property for variable "accres"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register(
    		"accres", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvVariableProperty
    		{
    			DataPath = "@main.Output.Prop Data.PROPTAB"
    		});
    
    	/// <summary>
    	/// Instance property for variable "accres"
    	/// </summary>
    	public object accres
    	{
    		// Reads from the Output tree rather than the input nodes; both tab5_var and status_var
    		// depend on it for accessibility.
    		get { return this.GetValue(accres_Property); }
    	}
    		/// <summary>
    	/// Dependency property for tabitem "tab0_var"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
    		"tab0_var", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvTabItemProperty
    		{
    			CompleteDataPaths = { 
    				"@sys", "@enve"
    			}
    		});
    
    	/// <summary>
    	/// Instance property for tabitem "tab0_var"
    	/// </summary>
    	public object tab0_var
    	{
    		// Tab0 counts as complete only when both "@sys" and "@enve" are complete; one missing
    		// value leaves the tab incomplete.
    		get { return this.GetValue(tab0_var_Property); }
    	}
    		/// <summary>
    	/// Dependency property for tabitem "tab2_var"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
    		"tab2_var", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvTabItemProperty
    		{
    			EnteredDataPaths = { 
    				"@tabu"
    			}
    		});
    
    	/// <summary>
    	/// Instance property for tabitem "tab2_var"
    	/// </summary>
    	public object tab2_var
    	{
    		// Tab2 has no completion paths, so its state reflects only whether "@tabu" holds
    		// entered data.
    		get { return this.GetValue(tab2_var_Property); }
    	}
    		/// <summary>
    	/// Dependency property for tabitem "tab3_var"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
    		"tab3_var", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvTabItemProperty
    		{
    			CompleteDataPaths = { 
    				"@proper"
    			},
    			EnteredDataPaths = { 
    				"@entprop"
    			}
    		});
    
    	/// <summary>
    	/// Instance property for tabitem "tab3_var"
    	/// </summary>
    	public object tab3_var
    	{
    		// Tab3 combines both rules: "@proper" must be complete, and "@entprop" counts toward
    		// entered.
    		get { return this.GetValue(tab3_var_Property); }
    	}
    		/// <summary>
    	/// Dependency property for tabitem "tab4_var"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
    		"tab4_var", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvTabItemProperty
    		{
    			EnteredDataPaths = { 
    				"@entdiag"
    			}
    		});
    
    	/// <summary>
    	/// Instance property for tabitem "tab4_var"
    	/// </summary>
    	public object tab4_var
    	{
    		// Tab4's state follows only whether "@entdiag" has entered data.
    		get { return this.GetValue(tab4_var_Property); }
    	}
    		/// <summary>
    	/// Dependency property for tabitem "tab5_var"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
    		"tab5_var", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvTabItemProperty
    		{
    			AccessibleDataPaths = { 
    				"@accres"
    			}
    		});
    
    	/// <summary>
    	/// Instance property for tabitem "tab5_var"
    	/// </summary>
    	public object tab5_var
    	{
    		// Tab5 shares "@accres" with status_var, so the two tabs become accessible together
    		// whenever that output exists.
    		get { return this.GetValue(tab5_var_Property); }
    	}
    		/// <summary>
    	/// Dependency property for tabitem "status_var"
    	/// </summary>
    	public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register(
    		"status_var", typeof(MMAPr_Anal_PTEn_In_ViewModel), new CxvTabItemProperty
    		{
    			AccessibleDataPaths = { 
    				"@accres"
    			}
    		});
    
    	/// <summary>
    	/// Instance property for tabitem "status_var"
    	/// </summary>
    	public object status_var
    	{
    		// Has the same accessibility rule as tab5_var; changing one without the other makes
    		// the two tabs diverge.
    		get { return this.GetValue(status_var_Property); }
    	}
    }
    	
    

    
    /// <summary>
    /// Interaction logic for MMAPr_Anal_PTEn_In.xaml
    /// </summary>
	[ProgId("MMAPr_Anal_PTEn.MMAPr_Anal_PTEn_In")]
    public partial class MMAPr_Anal_PTEn_In : MMTabTemplate
    {
        /// <summary>
        /// Host for the tab strip in the XAML; each tab item there pairs by name with a "_var"
        /// property of the view-model.
        /// </summary>
        public MMAPr_Anal_PTEn_In()  : base()
        {
            // Assigned before InitializeComponent so the tab items can find their view-model
            // properties when they are created.
            this.ViewModelType = typeof(MMAPr_Anal_PTEn_In_ViewModel);
            this.InitializeComponent();
        }
    }
	
}
