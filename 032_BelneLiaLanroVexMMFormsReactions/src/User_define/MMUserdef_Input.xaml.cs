/*
 * Declares the view model for a tabbed input form and the form control that creates it. Each
 * registered property pairs a name with a descriptor. Two properties read named parameters, nine
 * read data paths under "@main.CC Nodes", and four describe tabs whose lists point back to those
 * names through "@" entries. Every public getter only forwards to GetValue with its matching
 * declaration, so the declarations decide what the form sees. The control names this view model
 * type in its constructor before it builds its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define
{
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// View model for MMUserdef_Input. Only getters are declared here, each returning the value of
	/// one registered declaration.
	/// </summary>
	public class MMUserdef_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Backed by the form parameter "reactnoe" rather than a location in the data tree. The
		/// registered name strings are what the "@" entries in the tab descriptors below refer to,
		/// so renaming a property means updating those lists too.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration reactnoe_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("reactnoe", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "reactnoe" });
		
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration stoi_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("stoi", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.STOI" });
		
		/// <summary>
		/// rc1 is a complete path for tabs 1, 2 and 3, so changing this DataPath changes the status
		/// of three tabs at once.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration rc1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("rc1", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.RC1" });
		
		/// <summary>
		/// Listed with rc1 in tab1_var's complete paths.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration reac_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("reac", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.REAC" });
		
		/// <summary>
		/// Used only by tab3_var, together with rc1.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration sub2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("sub2", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.SUB2" });
		
		/// <summary>
		/// Second parameter-backed property, read from "reactnok". Neither it nor reactnoe appears
		/// in any tab descriptor below.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration reactnok_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("reactnok", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "reactnok" });
		
		/// <summary>
		/// Entered path for tab2_var.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration kine_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("kine", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.KINE" });
		
		/// <summary>
		/// Entered path for tab1_var.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration eque_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("eque", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUE" });
		
		/// <summary>
		/// Entered path for tab0_var.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration stoe_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("stoe", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.STOE" });
		
		/// <summary>
		/// Accessible path for tab2_var.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration kinl_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("kinl", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.KINL" });
		
		/// <summary>
		/// Accessible path for tab1_var.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration equl_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("equl", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUL" });
		
		/// <summary>
		/// Tab descriptors have no DataPath of their own. They group other properties by "@" name
		/// into CompleteDataPaths, AccessibleDataPaths and EnteredDataPaths. Tab 0 sets only
		/// complete and entered lists.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths = { "@stoi" }, EnteredDataPaths = { "@stoe" } });
		
		/// <summary>
		/// Tab 1 combines two complete paths (rc1, reac), one accessible path (equl) and one
		/// entered path (eque). Tab 2 below follows the same pattern with rc1, kinl and kine.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths = { "@rc1", "@reac" }, AccessibleDataPaths = { "@equl" }, EnteredDataPaths = { "@eque" } });
		
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths = { "@rc1" }, AccessibleDataPaths = { "@kinl" }, EnteredDataPaths = { "@kine" } });
		
		/// <summary>
		/// tab3_var sets only complete paths and has no accessible or entered list.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty() { CompleteDataPaths = { "@rc1", "@sub2" } });
		
        /// <summary>
        /// Each getter returns the current value of its declaration through the base GetValue,
        /// typed as object, so callers must cast.
        /// </summary>
        public object reactnoe
        {
            get
            {
                return this.GetValue(reactnoe_Property);
            }
        }
        public object stoi
        {
            get
            {
                return this.GetValue(stoi_Property);
            }
        }
        public object rc1
        {
            get
            {
                return this.GetValue(rc1_Property);
            }
        }
        public object reac
        {
            get
            {
                return this.GetValue(reac_Property);
            }
        }
        public object sub2
        {
            get
            {
                return this.GetValue(sub2_Property);
            }
        }
        public object reactnok
        {
            get
            {
                return this.GetValue(reactnok_Property);
            }
        }
        public object kine
        {
            get
            {
                return this.GetValue(kine_Property);
            }
        }
        public object eque
        {
            get
            {
                return this.GetValue(eque_Property);
            }
        }
        public object stoe
        {
            get
            {
                return this.GetValue(stoe_Property);
            }
        }
        public object kinl
        {
            get
            {
                return this.GetValue(kinl_Property);
            }
        }
        public object equl
        {
            get
            {
                return this.GetValue(equl_Property);
            }
        }
        /// <summary>
        /// The tab getters expose the tab descriptors' values in the same way as the data
        /// properties.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }
    }

	[System.Runtime.InteropServices.ProgId("MMUserdef.MMUserdef_Input")]
	public partial class MMUserdef_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so it is already set while the
		/// XAML-generated initialization runs.
		/// </summary>
		public MMUserdef_Input()
		{
			this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
