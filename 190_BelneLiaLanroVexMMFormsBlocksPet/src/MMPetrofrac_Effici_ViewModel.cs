/*
 * Declares read-only view-model properties for the Effici page: fifteen are bound through
 * RegisterNode to variables under "@main.CC Nodes.", and three tab properties group those same
 * names into lists of complete, entered and, for one tab, accessible data paths. Each public
 * getter reads its value with GetValue and its static declaration, and there are no setters. The
 * declarations are static readonly fields, so registration happens once, during type
 * initialization, in the order written.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Effici_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Getter-only; the value comes from the matching static declaration below, so adding a
        /// property needs both a getter here and a declaration.
        /// </summary>
        public object CPMEFFCMP { get { return GetValue(CPMEFFCMP_Property); } }
        public object CPMEFFSTG { get { return GetValue(CPMEFFSTG_Property); } }
        public object CPMEFFSEC { get { return GetValue(CPMEFFSEC_Property); } }
        public object CPMEFFSEC2 { get { return GetValue(CPMEFFSEC2_Property); } }
        public object UNEFFTHERM { get { return GetValue(UNEFFTHERM_Property); } }
        public object UNEFFOPT { get { return GetValue(UNEFFOPT_Property); } }
        public object UNEFFMORV { get { return GetValue(UNEFFMORV_Property); } }
        public object CPTEFFSTG { get { return GetValue(CPTEFFSTG_Property); } }
        public object CPTEFFSEC { get { return GetValue(CPTEFFSEC_Property); } }
        public object CPTEFFSEC2 { get { return GetValue(CPTEFFSEC2_Property); } }
        public object THEMEFF1 { get { return GetValue(THEMEFF1_Property); } }
        public object THEMEFF9 { get { return GetValue(THEMEFF9_Property); } }
        public object THEMEFF13 { get { return GetValue(THEMEFF13_Property); } }
        public object THEMEFF14 { get { return GetValue(THEMEFF14_Property); } }
        public object THEMEFF18 { get { return GetValue(THEMEFF18_Property); } }
        /// <summary>
        /// The tab*_var getters read the declarations that list each tab's data paths.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        public MMPetrofrac_Effici_ViewModel()
        {
        }

        private static CxvPropertyDeclaration RegisterNode(string name)
        {
            return CxvPropertyDeclaration.Register(name, typeof(MMPetrofrac_Effici_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes." + name });
        }

        public static readonly CxvPropertyDeclaration CPMEFFCMP_Property = RegisterNode("CPMEFFCMP");
        public static readonly CxvPropertyDeclaration CPMEFFSTG_Property = RegisterNode("CPMEFFSTG");
        public static readonly CxvPropertyDeclaration CPMEFFSEC_Property = RegisterNode("CPMEFFSEC");
        public static readonly CxvPropertyDeclaration CPMEFFSEC2_Property = RegisterNode("CPMEFFSEC2");
        public static readonly CxvPropertyDeclaration UNEFFTHERM_Property = RegisterNode("UNEFFTHERM");
        public static readonly CxvPropertyDeclaration UNEFFOPT_Property = RegisterNode("UNEFFOPT");
        public static readonly CxvPropertyDeclaration UNEFFMORV_Property = RegisterNode("UNEFFMORV");
        public static readonly CxvPropertyDeclaration CPTEFFSTG_Property = RegisterNode("CPTEFFSTG");
        public static readonly CxvPropertyDeclaration CPTEFFSEC_Property = RegisterNode("CPTEFFSEC");
        public static readonly CxvPropertyDeclaration CPTEFFSEC2_Property = RegisterNode("CPTEFFSEC2");
        public static readonly CxvPropertyDeclaration THEMEFF1_Property = RegisterNode("THEMEFF1");
        public static readonly CxvPropertyDeclaration THEMEFF9_Property = RegisterNode("THEMEFF9");
        public static readonly CxvPropertyDeclaration THEMEFF13_Property = RegisterNode("THEMEFF13");
        public static readonly CxvPropertyDeclaration THEMEFF14_Property = RegisterNode("THEMEFF14");
        public static readonly CxvPropertyDeclaration THEMEFF18_Property = RegisterNode("THEMEFF18");

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMPetrofrac_Effici_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@THEMEFF9" },
                EnteredDataPaths = { "@UNEFFOPT" }
            });

        /// <summary>
        /// THEMEFF9 appears in the complete paths of all three tabs, while each tab has its own
        /// single entered path: UNEFFOPT, UNEFFMORV and UNEFFTHERM.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMPetrofrac_Effici_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPMEFFCMP", "@CPMEFFSEC", "@CPMEFFSEC2", "@CPMEFFSTG", "@THEMEFF9" },
                EnteredDataPaths = { "@UNEFFMORV" }
            });

        /// <summary>
        /// Only this tab lists an accessible path, THEMEFF18, alongside its five complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMPetrofrac_Effici_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPTEFFSEC", "@CPTEFFSEC2", "@CPTEFFSTG", "@THEMEFF1", "@THEMEFF9" },
                AccessibleDataPaths = { "@THEMEFF18" },
                EnteredDataPaths = { "@UNEFFTHERM" }
            });
    }
}
