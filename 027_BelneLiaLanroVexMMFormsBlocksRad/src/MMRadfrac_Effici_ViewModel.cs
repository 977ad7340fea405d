/*
 * Declares the bindable properties for the MMRadfrac_Effici form: fifteen variable properties and
 * four tab item properties that group those variables. Every variable property points at a path
 * under @main.CC Nodes and leaves its own path lists empty. Each tab declaration names variables
 * by their registered names with an @ prefix, sorted into EnteredDataPaths, CompleteDataPaths and
 * AccessibleDataPaths. Each of the four tabs has exactly one entered variable, and every variable
 * appears in at least one tab, with ENEFFCD in two. Each instance getter returns the value
 * GetValue holds for its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model of MMRadfrac_Effici Form View
    /// </summary>
    public class MMRadfrac_Effici_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property for UENTEFFOPT
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTEFFOPT_Property =
            CxvPropertyDeclaration.Register("UENTEFFOPT", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.UENTEFFOPT"
            });

        /// <summary>
        /// Property of UENTEFFOPT variable
        /// </summary>
        public object UENTEFFOPT
        {
            // UENTEFFOPT is the entered variable of tab0, whose only complete variable is
            // TMEFFLCK. Unlike the sump tab's variables, it reads a CC Nodes path rather than an
            // Input path.
            get
            { 
                // GetValue's result is returned untouched as object, so the caller binds or casts
                // it.
                return GetValue(UENTEFFOPT_Property);
            }
        }

        /// <summary>
        /// Property for UENTEFFVTL
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTEFFVTL_Property =
            CxvPropertyDeclaration.Register("UENTEFFVTL", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.UENTEFFVTL"
            });

        /// <summary>
        /// Property of UENTEFFVTL variable
        /// </summary>
        public object UENTEFFVTL
        {
            // UENTEFFVTL is the single entered variable of tab1. That tab also lists four complete
            // variables and ENEFFB as accessible.
            get
            { 
                return GetValue(UENTEFFVTL_Property);
            }
        }

        /// <summary>
        /// Property for UENTEFFVL1
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTEFFVL1_Property =
            CxvPropertyDeclaration.Register("UENTEFFVL1", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.UENTEFFVL1"
            });

        /// <summary>
        /// Property of UENTEFFVL1 variable
        /// </summary>
        public object UENTEFFVL1
        {
            // UENTEFFVL1 is the entered variable of tab2, paired there with the complete variables
            // L1CE and L1SE and the accessible ENEFFCD.
            get
            { 
                return GetValue(UENTEFFVL1_Property);
            }
        }

        /// <summary>
        /// Property for UENTEFFVL2
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTEFFVL2_Property =
            CxvPropertyDeclaration.Register("UENTEFFVL2", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.UENTEFFVL2"
            });

        /// <summary>
        /// Property of UENTEFFVL2 variable
        /// </summary>
        public object UENTEFFVL2
        {
            // UENTEFFVL2 fills the entered slot of tab3 as UENTEFFVL1 does for tab2, paired with
            // L2CE and L2SE.
            get
            { 
                return GetValue(UENTEFFVL2_Property);
            }
        }

        /// <summary>
        /// Property for CEFF
        /// </summary>
        public static readonly CxvPropertyDeclaration CEFF_Property =
            CxvPropertyDeclaration.Register("CEFF", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.CEFF"
            });

        /// <summary>
        /// Property of CEFF variable
        /// </summary>
        public object CEFF
        {
            // CEFF is one of the four complete variables of tab1, alongside SEFF, SGEF and SGEF1.
            get
            { 
                return GetValue(CEFF_Property);
            }
        }

        /// <summary>
        /// Property for SEFF
        /// </summary>
        public static readonly CxvPropertyDeclaration SEFF_Property =
            CxvPropertyDeclaration.Register("SEFF", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.SEFF"
            });

        /// <summary>
        /// Property of SEFF variable
        /// </summary>
        public object SEFF
        {
            // SEFF belongs to the same tab1 complete list as CEFF. The two declarations differ
            // only in registered name and data path.
            get
            { 
                return GetValue(SEFF_Property);
            }
        }

        /// <summary>
        /// Property for L1CE
        /// </summary>
        public static readonly CxvPropertyDeclaration L1CE_Property =
            CxvPropertyDeclaration.Register("L1CE", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.L1CE"
            });

        /// <summary>
        /// Property of L1CE variable
        /// </summary>
        public object L1CE
        {
            // L1CE is listed as complete only for tab2. Its counterpart L2CE fills the same slot
            // in tab3.
            get
            { 
                return GetValue(L1CE_Property);
            }
        }

        /// <summary>
        /// Property for L1SE
        /// </summary>
        public static readonly CxvPropertyDeclaration L1SE_Property =
            CxvPropertyDeclaration.Register("L1SE", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.L1SE"
            });

        /// <summary>
        /// Property of L1SE variable
        /// </summary>
        public object L1SE
        {
            // L1SE completes the tab2 complete list next to L1CE. No other tab refers to it.
            get
            { 
                return GetValue(L1SE_Property);
            }
        }

        /// <summary>
        /// Property for L2CE
        /// </summary>
        public static readonly CxvPropertyDeclaration L2CE_Property =
            CxvPropertyDeclaration.Register("L2CE", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.L2CE"
            });

        /// <summary>
        /// Property of L2CE variable
        /// </summary>
        public object L2CE
        {
            // L2CE is listed as complete for tab3, which has the same layout as tab2 but uses the
            // L2 names.
            get
            { 
                return GetValue(L2CE_Property);
            }
        }

        /// <summary>
        /// Property for L2SE
        /// </summary>
        public static readonly CxvPropertyDeclaration L2SE_Property =
            CxvPropertyDeclaration.Register("L2SE", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.L2SE"
            });

        /// <summary>
        /// Property of L2SE variable
        /// </summary>
        public object L2SE
        {
            // L2SE completes the tab3 list next to L2CE and, like L1SE, appears in exactly one
            // tab.
            get
            { 
                return GetValue(L2SE_Property);
            }
        }

        /// <summary>
        /// Property for ENEFFB
        /// </summary>
        public static readonly CxvPropertyDeclaration ENEFFB_Property =
            CxvPropertyDeclaration.Register("ENEFFB", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.ENEFFB"
            });

        /// <summary>
        /// Property of ENEFFB variable
        /// </summary>
        public object ENEFFB
        {
            // ENEFFB appears only in the AccessibleDataPaths of tab1, never in an entered or
            // complete list.
            get
            { 
                return GetValue(ENEFFB_Property);
            }
        }

        /// <summary>
        /// Property for ENEFFCD
        /// </summary>
        public static readonly CxvPropertyDeclaration ENEFFCD_Property =
            CxvPropertyDeclaration.Register("ENEFFCD", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.ENEFFCD"
            });

        /// <summary>
        /// Property of ENEFFCD variable
        /// </summary>
        public object ENEFFCD
        {
            // ENEFFCD is the one variable shared by two tabs. It is the accessible entry of both
            // tab2 and tab3, so a change to this declaration reaches both tabs.
            get
            { 
                return GetValue(ENEFFCD_Property);
            }
        }

        /// <summary>
        /// Property for SGEF
        /// </summary>
        public static readonly CxvPropertyDeclaration SGEF_Property =
            CxvPropertyDeclaration.Register("SGEF", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.SGEF"
            });

        /// <summary>
        /// Property of SGEF variable
        /// </summary>
        public object SGEF
        {
            // SGEF is listed as a complete variable of tab1 only.
            get
            { 
                return GetValue(SGEF_Property);
            }
        }

        /// <summary>
        /// Property for SGEF1
        /// </summary>
        public static readonly CxvPropertyDeclaration SGEF1_Property =
            CxvPropertyDeclaration.Register("SGEF1", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.SGEF1"
            });

        /// <summary>
        /// Property of SGEF1 variable
        /// </summary>
        public object SGEF1
        {
            // SGEF1 is the fourth complete variable of tab1. Dropping any of CEFF, SEFF, SGEF or
            // SGEF1 shrinks what that tab lists as complete.
            get
            { 
                return GetValue(SGEF1_Property);
            }
        }

        /// <summary>
        /// Property for TMEFFLCK
        /// </summary>
        public static readonly CxvPropertyDeclaration TMEFFLCK_Property =
            CxvPropertyDeclaration.Register("TMEFFLCK", typeof(MMRadfrac_Effici_ViewModel), new CxvVariableProperty
            {
                EnteredDataPaths =
                {
                },
                CompleteDataPaths =
                {
                },
                AccessibleDataPaths =
                {
                },
                DataPath = "@main.CC Nodes.TMEFFLCK"
            });

        /// <summary>
        /// Property of TMEFFLCK variable
        /// </summary>
        public object TMEFFLCK
        {
            // TMEFFLCK is the only complete variable of tab0, which is also the only tab with an
            // empty AccessibleDataPaths list.
            get
            { 
                // Returns the current value for TMEFFLCK as object, in the same way as every other
                // getter here.
                return GetValue(TMEFFLCK_Property);
            }
        }

        ///<summary>
        /// Property of tab0
        ///</summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Effici_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = 
                {
                    "@TMEFFLCK"
                },
                AccessibleDataPaths =
                {
                },
                EnteredDataPaths = 
                {
                    "@UENTEFFOPT"
                }
            });

        /// <summary>
        /// Property for tab0
        /// </summary>
        public object tab0_var
        {
            // tab0 lists one complete variable, one entered variable and nothing accessible. Its @
            // entries match registration strings above, so a rename of a registration has to be
            // applied here as well to keep them matching.
            get
            {
                // Returns the tab item state GetValue holds for the tab0 declaration.
                return GetValue(tab0_var_Property);
            }
        }

        ///<summary>
        /// Property of tab1
        ///</summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Effici_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = 
                {
                    "@CEFF",
                    "@SEFF",
                    "@SGEF",
                    "@SGEF1"
                },
                AccessibleDataPaths =
                {
                    "@ENEFFB"
                },
                EnteredDataPaths = 
                {
                    "@UENTEFFVTL"
                }
            });

        /// <summary>
        /// Property for tab1
        /// </summary>
        public object tab1_var
        {
            // tab1 carries the largest lists: four complete entries, one accessible and one
            // entered, for six of the fifteen variables.
            get
            {
                // Returns the tab item state for the tab1 declaration.
                return GetValue(tab1_var_Property);
            }
        }

        ///<summary>
        /// Property of tab2
        ///</summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Effici_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = 
                {
                    "@L1CE",
                    "@L1SE"
                },
                AccessibleDataPaths =
                {
                    "@ENEFFCD"
                },
                EnteredDataPaths = 
                {
                    "@UENTEFFVL1"
                }
            });

        /// <summary>
        /// Property for tab2
        /// </summary>
        public object tab2_var
        {
            // tab2 and tab3 share ENEFFCD as their accessible entry and differ only in L1 versus
            // L2 variable names. An edit to one usually needs the mirrored edit in the other to
            // keep them parallel.
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        ///<summary>
        /// Property of tab3
        ///</summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Effici_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = 
                {
                    "@L2CE",
                    "@L2SE"
                },
                AccessibleDataPaths =
                {
                    "@ENEFFCD"
                },
                EnteredDataPaths = 
                {
                    "@UENTEFFVL2"
                }
            });

        /// <summary>
        /// Property for tab3
        /// </summary>
        public object tab3_var
        {
            // tab3 is the last tab declaration and the L2 counterpart of tab2. Between them, tab0
            // to tab3 reference all fifteen variable properties.
            get
            {
                // Returns the tab item state for the tab3 declaration.
                return GetValue(tab3_var_Property);
            }
        }
    }
}
