/*
 * Declares a tab-page view model with ten variable properties, each bound to one variable under
 * the CC Nodes child of the main object, and six tab item properties that group those variables by
 * tab. Each tab item refers to its variables by their registered names with an @ prefix, listing
 * them as complete paths, entered paths or both. The tab and variable declarations are therefore
 * linked only through these name strings. All values are read through getters that return
 * GetValue, and no setters are declared.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using Microsoft.Practices.Unity;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    public class MMMultifrac_Conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// CNVQMNIL and CNVQMXIL are the only variables listed by two tabs: both appear in the
        /// complete paths of tab0 and of tab3.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CNVQMNIL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("CNVQMNIL", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CNVQMNIL",
            });

        /// <summary>
        /// Returns the bound variable as object via GetValue, without conversion; the same shape
        /// repeats for each of the ten variable properties.
        /// </summary>
        public object CNVQMNIL
        {
            get
            {
                return GetValue(CNVQMNIL_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CNVQMXIL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("CNVQMXIL", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CNVQMXIL",
            });

        public object CNVQMXIL
        {
            get
            {
                return GetValue(CNVQMXIL_Property);
            }
        }

        /// <summary>
        /// CNVOMMETH and CNVIMMETH appear only in tab0's complete paths, so renaming either one
        /// means editing that list too.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CNVOMMETH_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("CNVOMMETH", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CNVOMMETH",
            });

        public object CNVOMMETH
        {
            get
            {
                return GetValue(CNVOMMETH_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CNVIMMETH_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("CNVIMMETH", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CNVIMMETH",
            });

        public object CNVIMMETH
        {
            get
            {
                return GetValue(CNVIMMETH_Property);
            }
        }

        /// <summary>
        /// Each of the six UENTCON variables is entered data for exactly one tab: METH for tab0,
        /// INIT for tab1, OUT for tab2, IN for tab3, PROP for tab4 and DIAG for tab5.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTCONINIT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTCONINIT", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONINIT",
            });

        public object UENTCONINIT
        {
            get
            {
                return GetValue(UENTCONINIT_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTCONIN_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTCONIN", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONIN",
            });

        public object UENTCONIN
        {
            get
            {
                return GetValue(UENTCONIN_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTCONMETH_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTCONMETH", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONMETH",
            });

        public object UENTCONMETH
        {
            get
            {
                return GetValue(UENTCONMETH_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTCONOUT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTCONOUT", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONOUT",
            });

        public object UENTCONOUT
        {
            get
            {
                return GetValue(UENTCONOUT_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTCONPROP_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTCONPROP", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONPROP",
            });

        public object UENTCONPROP
        {
            get
            {
                return GetValue(UENTCONPROP_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration UENTCONDIAG_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("UENTCONDIAG", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONDIAG",
            });

        public object UENTCONDIAG
        {
            get
            {
                return GetValue(UENTCONDIAG_Property);
            }
        }

        /// <summary>
        /// Tab0 is the widest tab: it lists four CNV variables as complete paths and UENTCONMETH as
        /// its entered path, and each @ name matches a registered name declared above.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
            {
                CompleteDataPaths = { "@CNVIMMETH", "@CNVOMMETH", "@CNVQMNIL", "@CNVQMXIL" },
                EnteredDataPaths = { "@UENTCONMETH", },
            });

        /// <summary>
        /// The getter passes tab0_var_Property, not a variable declaration, so it yields the tab
        /// item property's value rather than any CC Nodes variable.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// Tabs 1, 2, 4 and 5 set only EnteredDataPaths, each with a single UENTCON name, and leave
        /// CompleteDataPaths unset.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
            {
                EnteredDataPaths = { "@UENTCONINIT", },
            });

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
            {
                EnteredDataPaths = { "@UENTCONOUT", },
            });

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Tab3 repeats the two CNVQ names from tab0 as complete paths and adds UENTCONIN as its
        /// entered path; renaming CNVQMNIL or CNVQMXIL must be done in both tabs' lists.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
            {
                CompleteDataPaths = { "@CNVQMNIL", "@CNVQMXIL" },
                EnteredDataPaths = { "@UENTCONIN", },
            });

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab4_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab4_var", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
            {
                EnteredDataPaths = { "@UENTCONPROP", },
            });

        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

        /// <summary>
        /// Last of the six tabs, numbered tab0 to tab5 with no gaps; it pairs only with
        /// UENTCONDIAG.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab5_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab5_var", typeof(MMMultifrac_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
            {
                EnteredDataPaths = { "@UENTCONDIAG", },
            });

        public object tab5_var
        {
            get
            {
                return GetValue(tab5_var_Property);
            }
        }
    }
}
