/*
 * Holds the values behind a tabbed estimates page. These are twelve variable declarations bound to
 * nodes under @main.CC Nodes, one parameter passed in as prop_id, and four tab-item declarations.
 * Each tab lists some of those nodes by name in two groups, complete and entered, and the names
 * after @ match properties registered in this class. Every declaration is static and registered
 * once against this type. Each instance property is a getter over GetValue with no setter.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Class implementing the logic for MMRadfrac_Estima page
    /// </summary>
    public class MMRadfrac_Estima_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration for TEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration TEST_Property =
                    CxvPropertyDeclaration.Register(
                    "TEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.TEST",
                    }
                    );

        /// <summary>
        /// Declaration for LEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration LEST_Property =
                    CxvPropertyDeclaration.Register(
                    "LEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.LEST",
                    }
                    );

        /// <summary>
        /// Declaration for VEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration VEST_Property =
                    CxvPropertyDeclaration.Register(
                    "VEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.VEST",
                    }
                    );

        /// <summary>
        /// Declaration for VLEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration VLEST_Property =
                    CxvPropertyDeclaration.Register(
                    "VLEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.VLEST",
                    }
                    );

        /// <summary>
        /// Declaration for VLES1 of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration VLES1_Property =
                    CxvPropertyDeclaration.Register(
                    "VLES1",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.VLES1",
                    }
                    );

        /// <summary>
        /// Declaration for XYEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration XYEST_Property =
                    CxvPropertyDeclaration.Register(
                    "XYEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.XYEST",
                    }
                    );

        /// <summary>
        /// Declaration for prop_id of type Parameter
        /// </summary>
        public static readonly CxvPropertyDeclaration prop_id_Property =
                    CxvPropertyDeclaration.Register(
                    "prop_id",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvParameterProperty
                    {
                        Parameter = "prop_id",
                    }
                    );

        /// <summary>
        /// Declaration for XEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration XEST_Property =
                    CxvPropertyDeclaration.Register(
                    "XEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.XEST",
                    }
                    );

        /// <summary>
        /// Declaration for YEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration YEST_Property =
                    CxvPropertyDeclaration.Register(
                    "YEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.YEST",
                    }
                    );

        /// <summary>
        /// Declaration for UENTTEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTTEST_Property =
                    CxvPropertyDeclaration.Register(
                    "UENTTEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.UENTTEST",
                    }
                    );

        /// <summary>
        /// Declaration for UENTFEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTFEST_Property =
                    CxvPropertyDeclaration.Register(
                    "UENTFEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.UENTFEST",
                    }
                    );

        /// <summary>
        /// Declaration for UENTXEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTXEST_Property =
                    CxvPropertyDeclaration.Register(
                    "UENTXEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.UENTXEST",
                    }
                    );

        /// <summary>
        /// Declaration for UENTYEST of type Variable
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTYEST_Property =
                    CxvPropertyDeclaration.Register(
                    "UENTYEST",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.CC Nodes.UENTYEST",
                    }
                    );

        /// <summary>
        /// Declaration for tab0_var of type TabItem
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
                    CxvPropertyDeclaration.Register(
                    "tab0_var",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvTabItemProperty
                    {
                        CompleteDataPaths = 
                        {
                            "@TEST",
                        },
                        EnteredDataPaths = 
                        {
                            "@UENTTEST",
                        }
                    }
                    );

        /// <summary>
        /// Declaration for tab1_var of type TabItem
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
                    CxvPropertyDeclaration.Register(
                    "tab1_var",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvTabItemProperty
                    {
                        CompleteDataPaths = 
                        {
                            "@LEST",
                            "@VEST",
                            "@VLES1",
                            "@VLEST",
                        },
                        EnteredDataPaths = 
                        {
                            "@UENTFEST",
                        }
                    }
                    );

        /// <summary>
        /// Declaration for tab2_var of type TabItem
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
                    CxvPropertyDeclaration.Register(
                    "tab2_var",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvTabItemProperty
                    {
                        CompleteDataPaths = 
                        {
                            "@XEST",
                            "@XYEST",
                        },
                        EnteredDataPaths = 
                        {
                            "@UENTXEST",
                        }
                    }
                    );

        /// <summary>
        /// Declaration for tab3_var of type TabItem
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
                    CxvPropertyDeclaration.Register(
                    "tab3_var",
                    typeof(MMRadfrac_Estima_ViewModel),
                    new CxvTabItemProperty
                    {
                        CompleteDataPaths = 
                        {
                            "@XYEST",
                            "@YEST",
                        },
                        EnteredDataPaths = 
                        {
                            "@UENTYEST",
                        }
                    }
                    );

        /// <summary>
        /// Value of the TEST node. tab0_var is the only tab that lists it, as its sole complete
        /// path, so changes to this declaration bear on that first tab alone.
        /// </summary>
        public object TEST
        {
            get { return GetValue(TEST_Property); }
        }
        /// <summary>
        /// LEST is the first of the four complete paths of tab1_var, alongside VEST, VLES1 and
        /// VLEST.
        /// </summary>
        public object LEST
        {
            get { return GetValue(LEST_Property); }
        }
        /// <summary>
        /// VEST is listed by tab1_var and by no other tab.
        /// </summary>
        public object VEST
        {
            get { return GetValue(VEST_Property); }
        }
        /// <summary>
        /// tab1_var lists VLEST after VLES1, although VLEST is declared first here. The tab's list
        /// order differs from declaration order, so neither order should be derived from the other.
        /// </summary>
        public object VLEST
        {
            get { return GetValue(VLEST_Property); }
        }
        public object VLES1
        {
            get { return GetValue(VLES1_Property); }
        }
        /// <summary>
        /// XYEST is the one node shared by two tabs: it is a complete path of both tab2_var and
        /// tab3_var. Its value therefore counts toward each of them.
        /// </summary>
        public object XYEST
        {
            get { return GetValue(XYEST_Property); }
        }
        /// <summary>
        /// Unlike every other declaration here, prop_id comes from a parameter named prop_id rather
        /// than a data path. No tab lists it.
        /// </summary>
        public object prop_id
        {
            get { return GetValue(prop_id_Property); }
        }
        /// <summary>
        /// XEST is a complete path of tab2_var, together with XYEST.
        /// </summary>
        public object XEST
        {
            get { return GetValue(XEST_Property); }
        }
        /// <summary>
        /// YEST is a complete path of tab3_var, together with XYEST. XEST and YEST each belong to
        /// one tab only.
        /// </summary>
        public object YEST
        {
            get { return GetValue(YEST_Property); }
        }
        /// <summary>
        /// UENTTEST is the entered path of tab0_var. Each of the four UENT nodes is the sole
        /// entered path of exactly one tab, pairing T, F, X and Y with tabs 0 to 3 in order.
        /// </summary>
        public object UENTTEST
        {
            get { return GetValue(UENTTEST_Property); }
        }
        /// <summary>
        /// UENTFEST is the entered path of tab1_var.
        /// </summary>
        public object UENTFEST
        {
            get { return GetValue(UENTFEST_Property); }
        }
        /// <summary>
        /// UENTXEST is the entered path of tab2_var.
        /// </summary>
        public object UENTXEST
        {
            get { return GetValue(UENTXEST_Property); }
        }
        /// <summary>
        /// UENTYEST is the entered path of tab3_var.
        /// </summary>
        public object UENTYEST
        {
            get { return GetValue(UENTYEST_Property); }
        }
        /// <summary>
        /// Tab item declared with TEST as its complete path and UENTTEST as its entered path. Like
        /// every property here, the getter returns the tab item's value as object.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// The widest tab, with four complete paths (LEST, VEST, VLES1, VLEST) and one entered
        /// path, UENTFEST.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// Tab item with XEST and XYEST as complete paths and UENTXEST as its entered path.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// Mirrors tab2_var, with YEST in place of XEST and UENTYEST as the entered path, and
        /// shares XYEST with it. Editing the XYEST declaration therefore affects both tabs.
        /// </summary>
        public object tab3_var
        {
            // Reads through GetValue with the static declaration, like every getter in this class.
            // There is no setter on this view model.
            get { return GetValue(tab3_var_Property); }
        }
    }
}
