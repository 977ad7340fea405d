/*
 * Declares the view-model for the efficiency tab template. It has nine values read from @main.CC
 * Nodes and three tab-item states, all exposed as read-only properties backed by static
 * declarations. Each tab declaration names, by @-prefixed property name, the values in its
 * complete, accessible and entered collections. tab0 has only an entered entry. tab1 and tab2 each
 * pair two completion values with one accessible entry and one entered entry.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Effici_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Every getter returns the untyped object from GetValue, so callers cast as needed.
        /// </summary>
        public object CEFF2
        {
            get
            {
                return GetValue(CEFF2_Property);
            }
        }
        public object SEFF1
        {
            get
            {
                return GetValue(SEFF1_Property);
            }
        }
        public object SEFF2
        {
            get
            {
                return GetValue(SEFF2_Property);
            }
        }
        public object OPTEFFCOMP
        {
            get
            {
                return GetValue(OPTEFFCOMP_Property);
            }
        }
        public object OPTEFFSTG
        {
            get
            {
                return GetValue(OPTEFFSTG_Property);
            }
        }
        public object UENTEFFOPT
        {
            get
            {
                return GetValue(UENTEFFOPT_Property);
            }
        }
        public object UENTEFFCOMP
        {
            get
            {
                return GetValue(UENTEFFCOMP_Property);
            }
        }
        public object UENTEFFSTG
        {
            get
            {
                return GetValue(UENTEFFSTG_Property);
            }
        }
        public object CEFF1
        {
            get
            {
                return GetValue(CEFF1_Property);
            }
        }
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        
        /// <summary>
        /// Static field initializers run in declaration order before the type is first used. All
        /// twelve declarations are therefore registered before any getter calls GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration CEFF2_Property = CxvPropertyDeclaration.Register("CEFF2", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CEFF2.@id"
        });
        public static readonly CxvPropertyDeclaration SEFF1_Property = CxvPropertyDeclaration.Register("SEFF1", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SEFF1.@id"
        });
        public static readonly CxvPropertyDeclaration SEFF2_Property = CxvPropertyDeclaration.Register("SEFF2", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SEFF2.@id"
        });
        public static readonly CxvPropertyDeclaration OPTEFFCOMP_Property = CxvPropertyDeclaration.Register("OPTEFFCOMP", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OPTEFFCOMP"
        });
        public static readonly CxvPropertyDeclaration OPTEFFSTG_Property = CxvPropertyDeclaration.Register("OPTEFFSTG", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OPTEFFSTG"
        });
        public static readonly CxvPropertyDeclaration UENTEFFOPT_Property = CxvPropertyDeclaration.Register("UENTEFFOPT", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UENTEFFOPT"
        });
        public static readonly CxvPropertyDeclaration UENTEFFCOMP_Property = CxvPropertyDeclaration.Register("UENTEFFCOMP", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UENTEFFCOMP.@id"
        });
        public static readonly CxvPropertyDeclaration UENTEFFSTG_Property = CxvPropertyDeclaration.Register("UENTEFFSTG", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.UENTEFFSTG.@id"
        });
        public static readonly CxvPropertyDeclaration CEFF1_Property = CxvPropertyDeclaration.Register("CEFF1", typeof(MMMultifrac_Effici_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.CEFF1.@id"
        });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Effici_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = { "@UENTEFFOPT" }
        });
        /// <summary>
        /// Completion is tied to both SEFF1 and SEFF2, access to OPTEFFSTG, and entry to
        /// UENTEFFSTG. Each string matches a Register name above, so renaming a registration means
        /// updating these strings too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Effici_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@SEFF1", "@SEFF2" },
            AccessibleDataPaths = { "@OPTEFFSTG" },
            EnteredDataPaths = { "@UENTEFFSTG" }
        });
        /// <summary>
        /// This mirrors tab1 with the CEFF1 and CEFF2 values, the OPTEFFCOMP accessible entry and
        /// the UENTEFFCOMP entered entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_Effici_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@CEFF1", "@CEFF2" },
            AccessibleDataPaths = { "@OPTEFFCOMP" },
            EnteredDataPaths = { "@UENTEFFCOMP" }
        });
    }
}
