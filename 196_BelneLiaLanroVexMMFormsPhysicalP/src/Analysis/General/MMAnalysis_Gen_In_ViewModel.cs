/*
 * View model for a tab page that declares its source values and then groups them into tab items
 * that refer back to those values by name. Most values come from fixed CC Nodes entries, one comes
 * from Output.Prop Data.PROPTAB, and two come straight from the choice and row parameters. Each
 * tab item lists entries of the form @name, which match properties registered in this class,
 * sorted into complete, entered and accessible path lists. None of these data paths carries a @row
 * segment, so they read the same nodes whatever the row parameter holds.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMAnalysis_Gen_In_ViewModel : MMTabPageViewModel
    {
        #region Dependency properties
        /// <summary>
        /// Exposes the choice parameter as a property. It and row are the only members here that
        /// read parameters rather than data paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register(
            "choice",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "choice"
            });
        public object choice
        {
            get
            {
                return GetValue(choice_Property);
            }
        }
        public static readonly CxvPropertyDeclaration sys_Property = CxvPropertyDeclaration.Register(
            "sys",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.STRM"
            });
        public object sys
        {
            get
            {
                return GetValue(sys_Property);
            }
        }
        /// <summary>
        /// Reads CC Nodes.NPHASE. Both tab0_var and tab3_var list it among their complete paths, so
        /// this one entry feeds two tab items.
        /// </summary>
        public static readonly CxvPropertyDeclaration nphase_Property = CxvPropertyDeclaration.Register(
            "nphase",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.NPHASE"
            });
        public object nphase
        {
            get
            {
                return GetValue(nphase_Property);
            }
        }
        public static readonly CxvPropertyDeclaration vary_Property = CxvPropertyDeclaration.Register(
            "vary",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.COMPVARY"
            });
        public object vary
        {
            get
            {
                return GetValue(vary_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tabu_Property = CxvPropertyDeclaration.Register(
            "tabu",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.TABU"
            });
        public object tabu
        {
            get
            {
                return GetValue(tabu_Property);
            }
        }
        /// <summary>
        /// The property named proper maps to the BKOP node, so the names used in tab paths do not
        /// match the node names.
        /// </summary>
        public static readonly CxvPropertyDeclaration proper_Property = CxvPropertyDeclaration.Register(
            "proper",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.BKOP"
            });
        public object proper
        {
            get
            {
                return GetValue(proper_Property);
            }
        }
        /// <summary>
        /// The only value here taken from the Output branch; both tab6_var and status_var list it
        /// as an accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register(
            "accres",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.Prop Data.PROPTAB"
            });
        public object accres
        {
            get
            {
                return GetValue(accres_Property);
            }
        }
        /// <summary>
        /// ENTPROP here and ENTDIAG below are listed as entered paths of tab3_var and tab4_var, not
        /// as complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration entprop_Property = CxvPropertyDeclaration.Register(
            "entprop",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTPROP"
            });
        public object entprop
        {
            get
            {
                return GetValue(entprop_Property);
            }
        }
        public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register(
            "entdiag",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTDIAG"
            });
        public object entdiag
        {
            get
            {
                return GetValue(entdiag_Property);
            }
        }
        public static readonly CxvPropertyDeclaration row_Property = CxvPropertyDeclaration.Register(
            "row",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "row"
            });
        public object row
        {
            get
            {
                return GetValue(row_Property);
            }
        }
        /// <summary>
        /// Lists sys and nphase by property name with a leading @, not by node path, so renaming
        /// either property means changing this entry as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@sys",
                    "@nphase"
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
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@vary"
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
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@tabu"
                }
            });
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
        /// <summary>
        /// The only tab item here with both a complete list and an entered list: proper and nphase
        /// are complete paths, and entprop is an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@proper",
                    "@nphase"
                },
                EnteredDataPaths =
                {
                    "@entprop"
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
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                EnteredDataPaths =
                {
                    "@entdiag"
                }
            });
        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }
        /// <summary>
        /// tab6_var and status_var are declared identically, each with accres as its only
        /// accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(
            "tab6_var",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                AccessibleDataPaths =
                {
                    "@accres"
                }
            });
        public object tab6_var
        {
            get
            {
                return GetValue(tab6_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register(
            "status_var",
            typeof(MMAnalysis_Gen_In_ViewModel),
            new CxvTabItemProperty()
            {
                AccessibleDataPaths =
                {
                    "@accres"
                }
            });
        public object status_var
        {
            get
            {
                return GetValue(status_var_Property);
            }
        }
        #endregion
        public MMAnalysis_Gen_In_ViewModel()
        {
        }
    }
}
