/*
 * Backs a tabbed results view. It exposes three output values from the main object (DIFF_COEFF,
 * MASS_LCOEF and LHT_COEF), five values taken from named view parameters, and three tab items.
 * Each tab item lists one accessible data path naming one of the output properties, so each tab is
 * tied to a single output. Every public property returns GetValue on its registered declaration,
 * and the class adds no logic of its own.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// The Register calls alone decide what each property reaches. The tab items refer to the
    /// output properties by their registered names, so those strings must stay in step with the
    /// @-paths below.
    /// </summary>
    public class MMRadfrac_TransC_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// This section contains the declarations for the properties that are exposed by this
        /// view model.  They are used for reading and writing data and for bindings.
        /// </summary>
    
        public static readonly CxvPropertyDeclaration SEGD_Property =
            CxvPropertyDeclaration.Register("SEGD", typeof(MMRadfrac_TransC_ViewModel), new CxvParameterProperty()
            {
                Parameter = @"SEGD",
            });
        /// <summary>
        /// SEGD and SEGM come from view parameters of the same name, not from the data tree, so
        /// their values depend on whatever sets those parameters.
        /// </summary>
        public object SEGD
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.SEGD_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration SEGM_Property =
            CxvPropertyDeclaration.Register("SEGM", typeof(MMRadfrac_TransC_ViewModel), new CxvParameterProperty()
            {
                Parameter = @"SEGM",
            });
        public object SEGM
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.SEGM_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration DIFFEX_Property =
            CxvPropertyDeclaration.Register("DIFFEX", typeof(MMRadfrac_TransC_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.DIFF_COEFF",
            });
        public object DIFFEX
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.DIFFEX_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration MASSEX_Property =
            CxvPropertyDeclaration.Register("MASSEX", typeof(MMRadfrac_TransC_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.MASS_LCOEF",
            });
        public object MASSEX
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.MASSEX_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration HTEX_Property =
            CxvPropertyDeclaration.Register("HTEX", typeof(MMRadfrac_TransC_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.LHT_COEF",
            });
        public object HTEX
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.HTEX_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration mphase_Property =
            CxvPropertyDeclaration.Register("mphase", typeof(MMRadfrac_TransC_ViewModel), new CxvParameterProperty()
            {
                Parameter = @"mphase",
            });
        /// <summary>
        /// mphase, dphase and phased are also read straight from like-named view parameters, with
        /// no data path or converter.
        /// </summary>
        public object mphase
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.mphase_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration dphase_Property =
            CxvPropertyDeclaration.Register("dphase", typeof(MMRadfrac_TransC_ViewModel), new CxvParameterProperty()
            {
                Parameter = @"dphase",
            });
        public object dphase
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.dphase_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration phased_Property =
            CxvPropertyDeclaration.Register("phased", typeof(MMRadfrac_TransC_ViewModel), new CxvParameterProperty()
            {
                Parameter = @"phased",
            });
        public object phased
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.phased_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_TransC_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths =
                {
                    @"@DIFFEX",
                },
            });
        public object tab0_var
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.tab0_var_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_TransC_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths =
                {
                    @"@MASSEX",
                },
            });
        public object tab1_var
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.tab1_var_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_TransC_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths =
                {
                    @"@HTEX",
                },
            });
        public object tab2_var
        {
            get
            {
                return GetValue(MMRadfrac_TransC_ViewModel.tab2_var_Property);
            }
        }
    }
}
