/*
 * Declares the view model for the MMMultifrac_ConStr template. Nine properties bind nodes under
 * @main, from either the CC Nodes or the Output branch. Three tab item properties group them by
 * their registered names, marking five as complete, one as entered and two as accessible. Most
 * bindings point at the @id child of a node; UENTIOHSTRM binds the node itself.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_ConStr_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// UENTSTRHEAT reaches tab1_var through EnteredDataPaths rather than CompleteDataPaths. It
        /// is the only property tracked as entered data.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTSTRHEAT_Property = CxvPropertyDeclaration.Register("UENTSTRHEAT", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.UENTSTRHEAT.@id"
        });
        /// <summary>
        /// This getter, like every getter in this class, is read-only and returns the GetValue
        /// result for its declaration as object.
        /// </summary>
        public object UENTSTRHEAT
        {
            get
            {
                return this.GetValue(UENTSTRHEAT_Property);
            }
        }

        /// <summary>
        /// B_TEMP and B_PRES come from the Output branch, not CC Nodes. They appear in tab2_var
        /// only, and only as accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration B_TEMP_Property = CxvPropertyDeclaration.Register("B_TEMP", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.B_TEMP.@id"
        });
        public object B_TEMP
        {
            get
            {
                return this.GetValue(B_TEMP_Property);
            }
        }

        public static readonly CxvPropertyDeclaration B_PRES_Property = CxvPropertyDeclaration.Register("B_PRES", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.B_PRES.@id"
        });
        public object B_PRES
        {
            get
            {
                return this.GetValue(B_PRES_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CPCONSTR_Property = CxvPropertyDeclaration.Register("CPCONSTR", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPCONSTR.@id"
        });
        public object CPCONSTR
        {
            get
            {
                return this.GetValue(CPCONSTR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CPCONSTR2_Property = CxvPropertyDeclaration.Register("CPCONSTR2", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPCONSTR2.@id"
        });
        public object CPCONSTR2
        {
            get
            {
                return this.GetValue(CPCONSTR2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CPCONSTR3_Property = CxvPropertyDeclaration.Register("CPCONSTR3", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPCONSTR3.@id"
        });
        public object CPCONSTR3
        {
            get
            {
                return this.GetValue(CPCONSTR3_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CPCONSTR4_Property = CxvPropertyDeclaration.Register("CPCONSTR4", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPCONSTR4.@id"
        });
        public object CPCONSTR4
        {
            get
            {
                return this.GetValue(CPCONSTR4_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CPCONSTR5_Property = CxvPropertyDeclaration.Register("CPCONSTR5", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPCONSTR5.@id"
        });
        public object CPCONSTR5
        {
            get
            {
                return this.GetValue(CPCONSTR5_Property);
            }
        }

        /// <summary>
        /// Unlike the other bindings here, this path has no .@id suffix, so it binds the
        /// UENTIOHSTRM node itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTIOHSTRM_Property = CxvPropertyDeclaration.Register("UENTIOHSTRM", typeof(MMMultifrac_ConStr_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.UENTIOHSTRM"
        });
        public object UENTIOHSTRM
        {
            get
            {
                return this.GetValue(UENTIOHSTRM_Property);
            }
        }

        /// <summary>
        /// The tab items name properties by their registered names with an @ prefix, matching the
        /// strings passed to Register. A rename must change both places.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_ConStr_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@CPCONSTR", "@CPCONSTR2", "@CPCONSTR3" },
        });
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// This is the only tab item that fills two path lists at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_ConStr_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@CPCONSTR4", "@CPCONSTR5" },
            EnteredDataPaths = { "@UENTSTRHEAT" },
        });
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// Lists only accessible paths. Neither output value is among the complete or entered
        /// entries of any tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_ConStr_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@B_PRES", "@B_TEMP" },
        });
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
    }
}
