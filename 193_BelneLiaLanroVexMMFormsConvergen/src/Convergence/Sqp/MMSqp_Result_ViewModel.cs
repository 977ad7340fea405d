/*
 * Backs the MMSqp result page: it binds six output nodes and one parameter as page-level values
 * and declares five tab items, each listing which of those values it reaches. Tab entries name
 * properties of this same view model with an @ prefix, so @vsum in tab0 points at the vsum
 * declaration bound to @main.Output.VAR_VAL2. Renaming a property therefore means updating the
 * matching tab entry string as well. The @vconstr entry of tab2 uses the same VARID2 node that
 * sizes the grid in MMSqp_Result_Constr_ViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    //SYS >>
    public partial class MMSqp_Result_ViewModel: MMTabPageViewModel
    {
    }
    //TPL >>
    public partial class MMSqp_Result_ViewModel
    {
        public static readonly CxvPropertyDeclaration viter_Property = CxvPropertyDeclaration.Register(
            "viter",
            typeof(MMSqp_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VAR_VAL3",
            });
        public object viter
        {
            get
            {
                return GetValue(viter_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vtearv_Property = CxvPropertyDeclaration.Register(
            "vtearv",
            typeof(MMSqp_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VARID3",
            });
        public object vtearv
        {
            get
            {
                return GetValue(vtearv_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vsum_Property = CxvPropertyDeclaration.Register(
            "vsum",
            typeof(MMSqp_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VAR_VAL2",
            });
        public object vsum
        {
            get
            {
                return GetValue(vsum_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vmanip_Property = CxvPropertyDeclaration.Register(
            "vmanip",
            typeof(MMSqp_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VARID",
            });
        public object vmanip
        {
            get
            {
                return GetValue(vmanip_Property);
            }
        }
        /// <summary>
        /// VARID2 is the node whose children size the constraint grid; tab2 lists it.
        /// </summary>
        public static readonly CxvPropertyDeclaration vconstr_Property = CxvPropertyDeclaration.Register(
            "vconstr",
            typeof(MMSqp_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VARID2",
            });
        public object vconstr
        {
            get
            {
                return GetValue(vconstr_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vteav_Property = CxvPropertyDeclaration.Register(
            "vteav",
            typeof(MMSqp_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.VARIDV",
            });
        public object vteav
        {
            get
            {
                return GetValue(vteav_Property);
            }
        }
        public static readonly CxvPropertyDeclaration sum_Property = CxvPropertyDeclaration.Register(
            "sum",
            typeof(MMSqp_Result_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "sum"
            });
        public object sum
        {
            get
            {
                return GetValue(sum_Property);
            }
        }
    }
    //WRP >>
    public partial class MMSqp_Result_ViewModel
    {
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMSqp_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = 
                {
                    "@vsum",
                    
                }
            });
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMSqp_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = 
                {
                    "@vmanip",
                    
                }
            });
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMSqp_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = 
                {
                    "@vconstr",
                    
                }
            });
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMSqp_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = 
                {
                    "@vtearv",
                    "@vteav",
                    
                }
            });
        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMSqp_Result_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = 
                {
                    "@viter",
                    
                }
            });
        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }
    }
}
