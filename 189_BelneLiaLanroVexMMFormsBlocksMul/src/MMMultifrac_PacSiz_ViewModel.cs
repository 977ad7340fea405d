/*
 * Declares the tab template's view-model: eighteen variable properties bound to CC Nodes or Output
 * paths, and six tab-item properties that refer to those variables as the registered name with an
 * @ prefix. Each tab item lists names under CompleteDataPaths, EnteredDataPaths or
 * AccessibleDataPaths, and one tab also has a visibility test. Every variable property appears in
 * at least one tab's list. Each declaration is static and registered once per type, and each
 * instance property only reads its value through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Windows;
    using System.Windows.Controls;




    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// Holds no instance state of its own; adding a variable means registering a declaration with a
    /// matching getter, and a tab can refer to it only by listing its registered name with an @
    /// prefix.
    /// </summary>
    public class MMMultifrac_PacSiz_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration PKSZ1_Property = CxvPropertyDeclaration.Register(
                "PKSZ1",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PKSZ1.@id"
                });

        /// <summary>
        /// Read-only wrapper; like every getter in this class it returns object, so callers must
        /// convert the value themselves.
        /// </summary>
        public object PKSZ1
        {
            get { return GetValue(PKSZ1_Property); }
        }

        public static readonly CxvPropertyDeclaration PKSZ2_Property = CxvPropertyDeclaration.Register(
                "PKSZ2",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PKSZ2.@id"
                });

        public object PKSZ2
        {
            get { return GetValue(PKSZ2_Property); }
        }

        public static readonly CxvPropertyDeclaration PKSZ3_Property = CxvPropertyDeclaration.Register(
                "PKSZ3",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PKSZ3.@id"
                });

        public object PKSZ3
        {
            get { return GetValue(PKSZ3_Property); }
        }

        /// <summary>
        /// PKSZ1 through PKSZ4 follow one pattern, differing only in name and node, and all four
        /// appear only in tab0_var's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZ4_Property = CxvPropertyDeclaration.Register(
                "PKSZ4",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PKSZ4.@id"
                });

        public object PKSZ4
        {
            get { return GetValue(PKSZ4_Property); }
        }

        /// <summary>
        /// Listed, together with PSTROVER and PSPROVER, only in tab0_var's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration PSLAP_Property = CxvPropertyDeclaration.Register(
                "PSLAP",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PSLAP.@id"
                });

        public object PSLAP
        {
            get { return GetValue(PSLAP_Property); }
        }

        public static readonly CxvPropertyDeclaration PSTROVER_Property = CxvPropertyDeclaration.Register(
                "PSTROVER",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PSTROVER.@id"
                });

        public object PSTROVER
        {
            get { return GetValue(PSTROVER_Property); }
        }

        public static readonly CxvPropertyDeclaration PSPROVER_Property = CxvPropertyDeclaration.Register(
                "PSPROVER",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.PSPROVER.@id"
                });

        public object PSPROVER
        {
            get { return GetValue(PSPROVER_Property); }
        }

        /// <summary>
        /// Each of the three UENTPSIZ variables appears in exactly one tab's EnteredDataPaths (OPT
        /// in tab1_var, PRES in tab2_var, STIC in tab3_var), and none appears in any complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPSIZOPT_Property = CxvPropertyDeclaration.Register(
                "UENTPSIZOPT",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTPSIZOPT.@id"
                });

        public object UENTPSIZOPT
        {
            get { return GetValue(UENTPSIZOPT_Property); }
        }

        public static readonly CxvPropertyDeclaration UENTPSIZPRES_Property = CxvPropertyDeclaration.Register(
                "UENTPSIZPRES",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTPSIZPRES.@id"
                });

        public object UENTPSIZPRES
        {
            get { return GetValue(UENTPSIZPRES_Property); }
        }

        public static readonly CxvPropertyDeclaration UENTPSIZSTIC_Property = CxvPropertyDeclaration.Register(
                "UENTPSIZSTIC",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.UENTPSIZSTIC.@id"
                });

        public object UENTPSIZSTIC
        {
            get { return GetValue(UENTPSIZSTIC_Property); }
        }

        /// <summary>
        /// First of four variables read from Output rather than CC Nodes; these four are exactly
        /// the names in the accessible lists of tab4_var and tab5_var, and none appears in a
        /// complete or entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration HT_FROM_TOP2_Property = CxvPropertyDeclaration.Register(
                "HT_FROM_TOP2",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Output.HT_FROM_TOP2.@id"
                });

        public object HT_FROM_TOP2
        {
            get { return GetValue(HT_FROM_TOP2_Property); }
        }

        public static readonly CxvPropertyDeclaration FLOOD_FAC3_Property = CxvPropertyDeclaration.Register(
                "FLOOD_FAC3",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Output.FLOOD_FAC3.@id"
                });

        public object FLOOD_FAC3
        {
            get { return GetValue(FLOOD_FAC3_Property); }
        }

        public static readonly CxvPropertyDeclaration START_STG3_Property = CxvPropertyDeclaration.Register(
                "START_STG3",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Output.START_STG3.@id"
                });

        public object START_STG3
        {
            get { return GetValue(START_STG3_Property); }
        }

        public static readonly CxvPropertyDeclaration STOP_STG3_Property = CxvPropertyDeclaration.Register(
                "STOP_STG3",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.Output.STOP_STG3.@id"
                });

        public object STOP_STG3
        {
            get { return GetValue(STOP_STG3_Property); }
        }

        /// <summary>
        /// The four CPPS variables are used only as complete entries: CPPSAC is listed by tab0_var
        /// and tab2_var, CPPSBC by tab1_var and tab2_var, CPPSAA only by tab0_var and CPPSDD only
        /// by tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CPPSAA_Property = CxvPropertyDeclaration.Register(
                "CPPSAA",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.CPPSAA.@id"
                });

        public object CPPSAA
        {
            get { return GetValue(CPPSAA_Property); }
        }

        public static readonly CxvPropertyDeclaration CPPSBC_Property = CxvPropertyDeclaration.Register(
                "CPPSBC",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.CPPSBC.@id"
                });

        public object CPPSBC
        {
            get { return GetValue(CPPSBC_Property); }
        }

        public static readonly CxvPropertyDeclaration CPPSAC_Property = CxvPropertyDeclaration.Register(
                "CPPSAC",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.CPPSAC.@id"
                });

        public object CPPSAC
        {
            get { return GetValue(CPPSAC_Property); }
        }

        public static readonly CxvPropertyDeclaration CPPSDD_Property = CxvPropertyDeclaration.Register(
                "CPPSDD",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvVariableProperty {
                    DataPath = "@main.CC Nodes.CPPSDD.@id"
                });

        public object CPPSDD
        {
            get { return GetValue(CPPSDD_Property); }
        }

        /// <summary>
        /// Uses only CompleteDataPaths, with nine names in alphabetical rather than declaration
        /// order; it is the only one of the first four tabs without an EnteredDataPaths list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
                "tab0_var",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvTabItemProperty {
                    CompleteDataPaths =
                    {
                        "@CPPSAA",
                        "@CPPSAC",
                        "@PKSZ1",
                        "@PKSZ2",
                        "@PKSZ3",
                        "@PKSZ4",
                        "@PSLAP",
                        "@PSPROVER",
                        "@PSTROVER"
                    }
                });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Pairs one complete entry with one entered entry; tab2_var and tab3_var follow the same
        /// shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
                "tab1_var",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvTabItemProperty {
                    CompleteDataPaths = 
                    {
                        "@CPPSBC"
                    },
                    EnteredDataPaths = 
                    {
                        "@UENTPSIZOPT"
                    }
                });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Shares CPPSBC with tab1_var and CPPSAC with tab0_var, so each of those nodes is listed
        /// by two tabs.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
                "tab2_var",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvTabItemProperty {
                    CompleteDataPaths = 
                    {
                        "@CPPSAC",
                        "@CPPSBC"
                    },
                    EnteredDataPaths = 
                    {
                        "@UENTPSIZPRES"
                    }
                });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// The only tab with an IsVisibleCondition; its node GEPSSTICHLM is not registered as a
        /// property in this class, so it is given as a full data path rather than as an @ name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
                "tab3_var",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvTabItemProperty {
                    CompleteDataPaths = 
                    {
                        "@CPPSDD"
                    },
                    EnteredDataPaths = 
                    {
                        "@UENTPSIZSTIC"
                    },
                    IsVisibleCondition = new CxvLogicalTest {
                        DataPath = "@main.CC Nodes.GEPSSTICHLM.@id"
                    }
                });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// Lists only AccessibleDataPaths, naming the two Output stage values, and has no complete
        /// or entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
                "tab4_var",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvTabItemProperty {
                    AccessibleDataPaths =
                    {
                        "@START_STG3",
                        "@STOP_STG3"
                    }
                });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// Same shape as tab4_var, naming the other two Output values; order within the list is
        /// alphabetical.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
                "tab5_var",
                typeof(MMMultifrac_PacSiz_ViewModel),
                new CxvTabItemProperty {
                    AccessibleDataPaths =
                    {
                        "@FLOOD_FAC3",
                        "@HT_FROM_TOP2"
                    }
                });

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

    }
}
