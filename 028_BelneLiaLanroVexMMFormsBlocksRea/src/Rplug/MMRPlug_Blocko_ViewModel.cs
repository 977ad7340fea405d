/*
 * Exposes the read-only values behind a six-tab input form. Fourteen values are bound to variable
 * paths under "@main.CC Nodes", and one, varno, is bound to a parameter instead. Six tab-item
 * declarations then group those values by their registered names, prefixed with "@", into per-tab
 * complete and entered lists. Every property is registered statically against this type and read
 * through GetValue, and none has a setter. The registration name strings therefore act as keys
 * shared between the value declarations and the tab declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// The class keeps no instance fields of its own. Each getter passes its static declaration to
    /// the inherited GetValue, so per-instance values come from the MMTabPageViewModel base and not
    /// from this class.
    /// </summary>
    public class MMRPlug_Blocko_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration bkop_Property = CxvPropertyDeclaration.Register(
            "bkop", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.BKOP",
            });
        /// <summary>
        /// The getter is typed as object, so callers must cast the result themselves. With no
        /// setter, this property gives no way to write the value back.
        /// </summary>
        public object bkop
        {
            get { return GetValue(bkop_Property);}
        }
        public static readonly CxvPropertyDeclaration bkop2_Property = CxvPropertyDeclaration.Register(
            "bkop2", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.BKOP2",
            });
        /// <summary>
        /// bkop2 and bkop are the only two complete paths for tab0_var.
        /// </summary>
        public object bkop2
        {
            get { return GetValue(bkop2_Property);}
        }
        /// <summary>
        /// prop1_e is listed with prop2_e in tab0_var's entered paths. The three declarations
        /// between them belong to other tabs, so declaration order does not follow tab grouping.
        /// </summary>
        public static readonly CxvPropertyDeclaration prop1_e_Property = CxvPropertyDeclaration.Register(
            "prop1_e", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKPR",
            });
        public object prop1_e
        {
            get { return GetValue(prop1_e_Property);}
        }
        public static readonly CxvPropertyDeclaration simul_e_Property = CxvPropertyDeclaration.Register(
            "simul_e", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKSI",
            });
        public object simul_e
        {
            get { return GetValue(simul_e_Property);}
        }
        public static readonly CxvPropertyDeclaration diag_e_Property = CxvPropertyDeclaration.Register(
            "diag_e", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKDG",
            });
        public object diag_e
        {
            get { return GetValue(diag_e_Property);}
        }
        public static readonly CxvPropertyDeclaration rep_e_Property = CxvPropertyDeclaration.Register(
            "rep_e", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKRP",
            });
        /// <summary>
        /// rep_e is the only entered path for the last tab, tab5_var.
        /// </summary>
        public object rep_e
        {
            get { return GetValue(rep_e_Property);}
        }
        public static readonly CxvPropertyDeclaration prop2_e_Property = CxvPropertyDeclaration.Register(
            "prop2_e", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBPR2",
            });
        /// <summary>
        /// The declarations from entitp down to sment feed tab3_var and tab4_var rather than tab0,
        /// despite sitting next to prop2_e.
        /// </summary>
        public object prop2_e
        {
            get { return GetValue(prop2_e_Property);}
        }
        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register(
            "entitp", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTIPT",
            });
        public object entitp
        {
            get { return GetValue(entitp_Property);}
        }
        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register(
            "entadd", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTADD",
            });
        public object entadd
        {
            get { return GetValue(entadd_Property);}
        }
        public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register(
            "entmod", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTEOMOD",
            });
        public object entmod
        {
            get { return GetValue(entmod_Property);}
        }
        public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register(
            "eodef", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.EODEF",
            });
        public object eodef
        {
            get { return GetValue(eodef_Property);}
        }
        public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register(
            "eoent", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.EOENT",
            });
        public object eoent
        {
            get { return GetValue(eoent_Property);}
        }
        /// <summary>
        /// varno differs from every other value declaration here: it uses CxvParameterProperty
        /// keyed by the Parameter name "varno" instead of a DataPath. It also appears in none of
        /// the six tab lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register(
            "varno", typeof(MMRPlug_Blocko_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "varno",
            });
        public object varno
        {
            get { return GetValue(varno_Property);}
        }
        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register(
            "sment", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SMENT",
            });
        public object sment
        {
            get { return GetValue(sment_Property);}
        }
        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register(
            "smspec", typeof(MMRPlug_Blocko_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SMSPEC",
            });
        /// <summary>
        /// smspec is the only complete path of tab3_var. sment, declared just above it, sits in the
        /// same tab's entered list.
        /// </summary>
        public object smspec
        {
            get { return GetValue(smspec_Property);}
        }
        /// <summary>
        /// The tab declarations come after all the value declarations. C# runs static field
        /// initializers in textual order, so every declaration a tab names is already registered
        /// when the tab's own Register call runs. Keep new value declarations above this point.
        /// tab0 is the only tab with two entries in each list: bkop and bkop2 as complete, prop1_e
        /// and prop2_e as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMRPlug_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@bkop",
                    "@bkop2",
                },
                EnteredDataPaths =
                {
                    "@prop1_e",
                    "@prop2_e",
                },
            });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property);}
        }
        /// <summary>
        /// tab1_var, tab2_var and tab5_var share one shape: a single entered path and no
        /// CompleteDataPaths initializer at all.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMRPlug_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths =
                {
                    "@simul_e",
                },
            });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property);}
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMRPlug_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths =
                {
                    "@diag_e",
                },
            });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property);}
        }
        /// <summary>
        /// tab3_var has the longest entered list, with four paths, plus smspec as its single
        /// complete path. Between them, these five entries account for five of the fourteen
        /// variable-bound values.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var", typeof(MMRPlug_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@smspec",
                },
                EnteredDataPaths =
                {
                    "@entadd",
                    "@entitp",
                    "@entmod",
                    "@sment",
                },
            });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property);}
        }
        /// <summary>
        /// tab4_var pairs one complete path, eodef, with one entered path, eoent. Both are declared
        /// consecutively above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var", typeof(MMRPlug_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@eodef",
                },
                EnteredDataPaths =
                {
                    "@eoent",
                },
            });
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property);}
        }
        /// <summary>
        /// Across tab0 through tab5, each of the fourteen variable-bound values is listed exactly
        /// once. A new value that should count toward a tab must be added to that tab's list by
        /// hand.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var", typeof(MMRPlug_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths =
                {
                    "@rep_e",
                },
            });
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property);}
        }
    }
}
