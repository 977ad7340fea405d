/*
 * Declares the data behind the Conver tab page: six variables read from @main.CC Nodes and four
 * tab item descriptors, tab0_var through tab3_var. Each descriptor refers to those variables by
 * "@" plus their registered name. Each UENTCVG variable is the entered path of exactly one tab,
 * and CONV1 and MAXSALT1 are the complete paths of tabs 0 and 2. No descriptor here sets
 * accessible paths. All getters are read-only wrappers over GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// UENTCVGBSC is the entered path of tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTCVGBSC_Property = CxvPropertyDeclaration.Register(
            "UENTCVGBSC",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UENTCVGBSC"
                });

        public object UENTCVGBSC
        {
            get { return GetValue(UENTCVGBSC_Property); }
        }

        /// <summary>
        /// UENTCVGALG is the only path tab1_var uses.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTCVGALG_Property = CxvPropertyDeclaration.Register(
            "UENTCVGALG",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UENTCVGALG"
                });

        public object UENTCVGALG
        {
            get { return GetValue(UENTCVGALG_Property); }
        }

        /// <summary>
        /// UENTCVGADV is the entered path of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTCVGADV_Property = CxvPropertyDeclaration.Register(
            "UENTCVGADV",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UENTCVGADV"
                });

        public object UENTCVGADV
        {
            get { return GetValue(UENTCVGADV_Property); }
        }

        /// <summary>
        /// UENTCVGDIA is the sole path of tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTCVGDIA_Property = CxvPropertyDeclaration.Register(
            "UENTCVGDIA",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UENTCVGDIA"
                });

        public object UENTCVGDIA
        {
            get { return GetValue(UENTCVGDIA_Property); }
        }

        /// <summary>
        /// MAXSALT1 is the complete path of tab2_var and is paired there with the entered path
        /// UENTCVGADV.
        /// </summary>
        public static readonly CxvPropertyDeclaration MAXSALT1_Property = CxvPropertyDeclaration.Register(
            "MAXSALT1",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.MAXSALT1"
                });

        public object MAXSALT1
        {
            get { return GetValue(MAXSALT1_Property); }
        }

        /// <summary>
        /// CONV1 is the complete path of tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration CONV1_Property = CxvPropertyDeclaration.Register(
            "CONV1",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.CONV1"
                });

        public object CONV1
        {
            get { return GetValue(CONV1_Property); }
        }

        /// <summary>
        /// tab0_var pairs the complete path CONV1 with the entered path UENTCVGBSC. The "@" strings
        /// repeat the names passed to Register above, so renaming a variable means changing both
        /// places.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@CONV1" },
                    EnteredDataPaths = { "@UENTCVGBSC" }
                });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// tab1_var has only an entered path, UENTCVGALG, and no complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvTabItemProperty
                {
                    EnteredDataPaths = { "@UENTCVGALG" }
                });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// tab2_var has the same shape as tab0_var: complete MAXSALT1 and entered UENTCVGADV.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@MAXSALT1" },
                    EnteredDataPaths = { "@UENTCVGADV" }
                });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// tab3_var, like tab1_var, lists just one entered path, UENTCVGDIA.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMRadfrac_Conver_ViewModel),
            new CxvTabItemProperty
                {
                    EnteredDataPaths = { "@UENTCVGDIA" }
                });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
    }
}
