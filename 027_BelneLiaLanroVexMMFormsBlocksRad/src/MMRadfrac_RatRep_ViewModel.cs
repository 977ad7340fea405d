/*
 * Defines the view model for the MMRadfrac_RatRep tab template. Five variables read nodes under
 * @main.CC Nodes, and three tab-item declarations quote those names to list each tab's accessible
 * and entered data paths. The first two tabs share the RATEPARM accessible path and differ only in
 * their entered path, ENTRATRE versus ENTEFOPT. The third uses EFFCOMP and ENTEFFIC. Values are
 * read through GetValue in read-only properties.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RatRep_ViewModel : MMTabPageViewModel
    {
        #region  Fields

        public static readonly CxvPropertyDeclaration ENTRATRE_Property = CxvPropertyDeclaration.Register("ENTRATRE", typeof(MMRadfrac_RatRep_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.CC Nodes.ENTRATRE",
            #endregion
        });

        public static readonly CxvPropertyDeclaration RATEPARM_Property = CxvPropertyDeclaration.Register("RATEPARM", typeof(MMRadfrac_RatRep_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.CC Nodes.RATEPARM",
            #endregion
        });

        public static readonly CxvPropertyDeclaration ENTEFOPT_Property = CxvPropertyDeclaration.Register("ENTEFOPT", typeof(MMRadfrac_RatRep_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.CC Nodes.ENTEFOPT",
            #endregion
        });

        public static readonly CxvPropertyDeclaration ENTEFFIC_Property = CxvPropertyDeclaration.Register("ENTEFFIC", typeof(MMRadfrac_RatRep_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.CC Nodes.ENTEFFIC",
            #endregion
        });

        public static readonly CxvPropertyDeclaration EFFCOMP_Property = CxvPropertyDeclaration.Register("EFFCOMP", typeof(MMRadfrac_RatRep_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.CC Nodes.EFFCOMP",
            #endregion
        });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_RatRep_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@RATEPARM"
            },
            EnteredDataPaths =
            {
                "@ENTRATRE"
            },
        });

        /// <summary>
        /// Shares the RATEPARM accessible path with tab0_var; only the entered path differs, here
        /// ENTEFOPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_RatRep_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@RATEPARM"
            },
            EnteredDataPaths =
            {
                "@ENTEFOPT"
            },
        });

        /// <summary>
        /// The only tab tied to EFFCOMP and ENTEFFIC; the other two tabs reference neither.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_RatRep_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths =
            {
                "@EFFCOMP"
            },
            EnteredDataPaths =
            {
                "@ENTEFFIC"
            },
        });

        #endregion

        #region  Constructors

        /// <summary>
        /// Empty; all eight declarations are registered once per type by the static initializers.
        /// </summary>
        public MMRadfrac_RatRep_ViewModel ()
        {
            #region  Constructor
            #endregion
        }

        #endregion

        #region  Properties
        
        public object ENTRATRE
        {
            get { return GetValue(ENTRATRE_Property); }
        }
            
        public object RATEPARM
        {
            get { return GetValue(RATEPARM_Property); }
        }
            
        public object ENTEFOPT
        {
            get { return GetValue(ENTEFOPT_Property); }
        }
            
        public object ENTEFFIC
        {
            get { return GetValue(ENTEFFIC_Property); }
        }
            
        public object EFFCOMP
        {
            get { return GetValue(EFFCOMP_Property); }
        }
            
        /// <summary>
        /// Returns the registered tab-item value, built from the path lists in tab0_var_Property.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
            
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
            
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
            
        #endregion
    }
}
