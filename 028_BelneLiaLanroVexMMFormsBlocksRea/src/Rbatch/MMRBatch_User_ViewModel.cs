/*
 * Declares the page's top-level state: eight variables bound to CC Nodes paths, and three tab
 * items whose conditions refer to those variables by name through "@" paths. Each tab takes its
 * accessible path from a variable ending in _lo and its entered path from one ending in _e. The
 * second and third tabs also take a complete path from the matching _c variable; the first tab has
 * none. MMRBatch_User sets this class as its view model type.
 */
using BelneLia.LanroVex.MMControls;



using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Events;

#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public class MMRBatch_User_ViewModel : MMTabPageViewModel
    {
		
        public object uqtran_c
        {
			get
            {
				return GetValue(uqtran_c_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration uqtran_c_Property  = CxvPropertyDeclaration.Register
                (
                "uqtran_c", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.HEAT"
				 }
                );
				
        public object uvar_c
        {
			get
            {
				return GetValue(uvar_c_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration uvar_c_Property  = CxvPropertyDeclaration.Register
                (
                "uvar_c", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.UPROF"
				 }
                );
				
        public object uvar_lo
        {
			get
            {
				return GetValue(uvar_lo_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration uvar_lo_Property  = CxvPropertyDeclaration.Register
                (
                "uvar_lo", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.USRPOL2"
				 }
                );
				
        public object ukinet_lo
        {
			get
            {
				return GetValue(ukinet_lo_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration ukinet_lo_Property  = CxvPropertyDeclaration.Register
                (
                "ukinet_lo", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.USRPOL1"
				 }
                );
				
        public object ukinet_e
        {
			get
            {
				return GetValue(ukinet_e_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration ukinet_e_Property  = CxvPropertyDeclaration.Register
                (
                "ukinet_e", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.ENTUKN"
				 }
                );
				
        public object uqtran_e
        {
			get
            {
				return GetValue(uqtran_e_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration uqtran_e_Property  = CxvPropertyDeclaration.Register
                (
                "uqtran_e", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.ENTUHT"
				 }
                );
				
        public object uvar_e
        {
			get
            {
				return GetValue(uvar_e_Property);
            }
        }
		

		
        public static readonly CxvPropertyDeclaration uvar_e_Property  = CxvPropertyDeclaration.Register
                (
                "uvar_e", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.ENTUVR"
				 }
                );
				
        public object uqtran_lo
        {
			get
            {
				return GetValue(uqtran_lo_Property);
            }
        }
		

		
        /// <summary>
        /// Backs the second tab's accessible condition and binds NQTRN1, the node that also enables
        /// the fraLength group box in the heat view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration uqtran_lo_Property  = CxvPropertyDeclaration.Register
                (
                "uqtran_lo", typeof(MMRBatch_User_ViewModel),
                 new CxvVariableProperty()
				 {
                                     DataPath="@main.CC Nodes.NQTRN1"
				 }
                );
				
        public object tab0_var
        {
			get
            {
				return GetValue(tab0_var_Property);
            }
        }
		

		
        /// <summary>
        /// Unlike the other two tabs, this one declares no CompleteDataPaths entry, so only
        /// accessible and entered conditions are set for it.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property  = CxvPropertyDeclaration.Register
                (
                "tab0_var", typeof(MMRBatch_User_ViewModel),
                 new CxvTabItemProperty()
				 {
                                     AccessibleDataPaths={"@ukinet_lo"},
                                     EnteredDataPaths = {"@ukinet_e"}
				 }
                );
				
        public object tab1_var
        {
			get
            {
				return GetValue(tab1_var_Property);
            }
        }
		

		
        /// <summary>
        /// Refers by name to the uqtran properties registered above, so renaming one of them means
        /// updating the matching string here too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property  = CxvPropertyDeclaration.Register
                (
                "tab1_var", typeof(MMRBatch_User_ViewModel),
                 new CxvTabItemProperty()
				 {
                                     CompleteDataPaths={"@uqtran_c"},
                                     AccessibleDataPaths={"@uqtran_lo"},
                                     EnteredDataPaths = {"@uqtran_e"}
				 }
                );
				
        public object tab2_var
        {
			get
            {
				return GetValue(tab2_var_Property);
            }
        }
		

		
        /// <summary>
        /// The third tab follows the second tab's pattern, using the uvar variables for its
        /// complete, accessible and entered conditions.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property  = CxvPropertyDeclaration.Register
                (
                "tab2_var", typeof(MMRBatch_User_ViewModel),
                 new CxvTabItemProperty()
				 {
                                     CompleteDataPaths={"@uvar_c"},
                                     AccessibleDataPaths={"@uvar_lo"},
                                     EnteredDataPaths = {"@uvar_e"}
				 }
                );

    }
}
