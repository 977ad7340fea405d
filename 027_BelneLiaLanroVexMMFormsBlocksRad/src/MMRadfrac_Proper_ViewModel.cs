using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model for the tab MMRadfrac_Proper
    /// </summary>
    public class MMRadfrac_Proper_ViewModel: MMTabPageViewModel
    {

        /// <summary>
        /// Property mapping for PROP.
        /// </summary>
        public static readonly CxvPropertyDeclaration PROP_Property = CxvPropertyDeclaration.Register(
            "PROP",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.PROP",
            });

        /// <summary>
        /// Property accessor for PROP.
        /// </summary>
        public object PROP { get { return GetValue(PROP_Property);} }

        /// <summary>
        /// Property mapping for KLL.
        /// </summary>
        public static readonly CxvPropertyDeclaration KLL_Property = CxvPropertyDeclaration.Register(
            "KLL",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.KLL",
            });

        /// <summary>
        /// Property accessor for KLL.
        /// </summary>
        public object KLL { get { return GetValue(KLL_Property);} }

        /// <summary>
        /// Property mapping for KLOK.
        /// </summary>
        public static readonly CxvPropertyDeclaration KLOK_Property = CxvPropertyDeclaration.Register(
            "KLOK",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.KLOK",
            });

        /// <summary>
        /// Property accessor for KLOK.
        /// </summary>
        public object KLOK { get { return GetValue(KLOK_Property);} }

        /// <summary>
        /// Property mapping for KLT.
        /// </summary>
        public static readonly CxvPropertyDeclaration KLT_Property = CxvPropertyDeclaration.Register(
            "KLT",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.KLT",
            });

        /// <summary>
        /// Property accessor for KLT.
        /// </summary>
        public object KLT { get { return GetValue(KLT_Property);} }

        /// <summary>
        /// Property mapping for PHASE3.
        /// </summary>
        public static readonly CxvPropertyDeclaration PHASE3_Property = CxvPropertyDeclaration.Register(
            "PHASE3",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.PHASE3",
            });

        /// <summary>
        /// Property accessor for PHASE3.
        /// </summary>
        public object PHASE3 { get { return GetValue(PHASE3_Property);} }

        /// <summary>
        /// Property mapping for UENTPRPSEC.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPRPSEC_Property = CxvPropertyDeclaration.Register(
            "UENTPRPSEC",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.UENTPRPSEC",
            });

        /// <summary>
        /// Property accessor for UENTPRPSEC.
        /// </summary>
        public object UENTPRPSEC { get { return GetValue(UENTPRPSEC_Property);} }

        /// <summary>
        /// Property mapping for UENTPRPMKLL.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPRPMKLL_Property = CxvPropertyDeclaration.Register(
            "UENTPRPMKLL",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.UENTPRPMKLL",
            });

        /// <summary>
        /// Property accessor for UENTPRPMKLL.
        /// </summary>
        public object UENTPRPMKLL { get { return GetValue(UENTPRPMKLL_Property);} }

        /// <summary>
        /// Property mapping for UENTPRPKSEC.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPRPKSEC_Property = CxvPropertyDeclaration.Register(
            "UENTPRPKSEC",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.UENTPRPKSEC",
            });

        /// <summary>
        /// Property accessor for UENTPRPKSEC.
        /// </summary>
        public object UENTPRPKSEC { get { return GetValue(UENTPRPKSEC_Property);} }

        /// <summary>
        /// Property mapping for SKLL4.
        /// </summary>
        public static readonly CxvPropertyDeclaration SKLL4_Property = CxvPropertyDeclaration.Register(
            "SKLL4",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.SKLL4",
            });

        /// <summary>
        /// Property accessor for SKLL4.
        /// </summary>
        public object SKLL4 { get { return GetValue(SKLL4_Property);} }

        /// <summary>
        /// Property mapping for KLOVER.
        /// </summary>
        public static readonly CxvPropertyDeclaration KLOVER_Property = CxvPropertyDeclaration.Register(
            "KLOVER",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.KLOVER",
            });

        /// <summary>
        /// Property accessor for KLOVER.
        /// </summary>
        public object KLOVER { get { return GetValue(KLOVER_Property);} }

        /// <summary>
        /// Property mapping for KLOVER2.
        /// </summary>
        public static readonly CxvPropertyDeclaration KLOVER2_Property = CxvPropertyDeclaration.Register(
            "KLOVER2",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = @"@main.CC Nodes.KLOVER2",
            });

        /// <summary>
        /// Property accessor for KLOVER2.
        /// </summary>
        public object KLOVER2 { get { return GetValue(KLOVER2_Property);} }

        /// <summary>
        /// Property mapping for tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { @"@PROP" },
                EnteredDataPaths = { @"@UENTPRPSEC" },
            });

        /// <summary>
        /// Property accessor for tab0_var.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property);} }

        /// <summary>
        /// Property mapping for tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { @"@KLL", @"@KLT", @"@SKLL4" },
                AccessibleDataPaths = { @"@PHASE3" },
                EnteredDataPaths = { @"@UENTPRPMKLL" },
            });

        /// <summary>
        /// Property accessor for tab1_var.
        /// </summary>
        public object tab1_var { get { return GetValue(tab1_var_Property);} }

        /// <summary>
        /// Property mapping for tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRadfrac_Proper_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths = { @"@KLOK", @"@KLOVER", @"@KLOVER2" },
                AccessibleDataPaths = { @"@PHASE3" },
                EnteredDataPaths = { @"@UENTPRPKSEC" },
            });

        /// <summary>
        /// Property accessor for tab2_var.
        /// </summary>
        public object tab2_var { get { return GetValue(tab2_var_Property);} }
    }
}
