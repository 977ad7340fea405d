/*
 * Declares the WPF tab pages and view models for a reactor block's forms. Each page constructor
 * names its view model type and then loads its XAML. Each view model exposes read-only properties
 * that return GetValue of a static CxvPropertyDeclaration registered in the same class. Most
 * declarations bind to a data path under "@main.CC Nodes". The tab declarations instead gather
 * other properties of the same class by their "@name" into complete and entered lists. No property
 * has a setter, so all values are resolved from the registered declarations rather than stored in
 * fields.
 */
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Interaction logic for MMRCSTR_HeatXfer_CoilsCooling.xaml
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_HeatXfer_Config")]
    public partial class MMRCSTR_HeatXfer_CoilsCooling : MMTabPage
    {
        /// <summary>
        /// Builds the coils-cooling tab page; the page's behaviour comes from the MMTabPage base
        /// and the XAML.
        /// </summary>
        public MMRCSTR_HeatXfer_CoilsCooling()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is being built; only a Type is stored here, and no view model
            // instance is created in this constructor.
            this.ViewModelType = typeof(MMRCSTR_HeatXfer_CoilsCooling_ViewModel);
            InitializeComponent();
        }
    }

    public class MMRCSTR_Blocko_ViewModel : MMTabPageViewModel
    {


        public object blkops
        {
            get { return GetValue(blkops_Property); }
        }

        public object entpro
        {
            get { return GetValue(entpro_Property); }
        }

        public object entsim
        {
            get { return GetValue(entsim_Property); }
        }

        public object entdia
        {
            get { return GetValue(entdia_Property); }
        }

        public object entrep
        {
            get { return GetValue(entrep_Property); }
        }

        public object genblk
        {
            get { return GetValue(genblk_Property); }
        }

        public object entitp
        {
            get { return GetValue(entitp_Property); }
        }

        public object entadd
        {
            get { return GetValue(entadd_Property); }
        }

        public object entmod
        {
            get { return GetValue(entmod_Property); }
        }

        public object smspec
        {
            get { return GetValue(smspec_Property); }
        }

        public object sment
        {
            get { return GetValue(sment_Property); }
        }

        public object varno
        {
            get { return GetValue(varno_Property); }
        }

        public object eodef
        {
            get { return GetValue(eodef_Property); }
        }

        public object eoent
        {
            get { return GetValue(eoent_Property); }
        }

        public object l2cp2
        {
            get { return GetValue(l2cp2_Property); }
        }

        /// <summary>
        /// The tab0_var to tab5_var getters return values computed from tab item declarations, not
        /// from a single node, and are meant to be read only.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }

        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register(
            "blkops",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty{                            DataPath = @"@main.CC Nodes.BKOP" });

        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register(
            "entpro",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTBLKPR" });

        public static readonly CxvPropertyDeclaration entsim_Property = CxvPropertyDeclaration.Register(
            "entsim",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTBLKSI" });

        public static readonly CxvPropertyDeclaration entdia_Property = CxvPropertyDeclaration.Register(
            "entdia",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTBLKDG" });

        public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register(
            "entrep",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTBLKRP" });

        /// <summary>
        /// The property name genblk and the node GENBLKOP differ, so the link between them exists
        /// only in this DataPath string.
        /// </summary>
        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register(
            "genblk",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.GENBLKOP" });

        public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register(
            "entitp",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTIPT" });

        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register(
            "entadd",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTADD" });

        public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register(
            "entmod",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTEOMOD" });

        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register(
            "smspec",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.SMSPEC" });

        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register(
            "sment",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.SMENT" });

        public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register(
            "varno",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvParameterProperty { Parameter=@"varno"});

        /// <summary>
        /// eodef and eoent are grouped together on tab4 below, one as a complete path and the other
        /// as an entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register(
            "eodef",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.EODEF" });

        public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register(
            "eoent",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.EOENT" });

        public static readonly CxvPropertyDeclaration l2cp2_Property = CxvPropertyDeclaration.Register(
            "l2cp2",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.L2CP2" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = {
                                                        "@blkops", "@genblk"
                                                     },
                EnteredDataPaths = {
                                                        "@entpro"
                                                    },
            });

        /// <summary>
        /// Only an entered path is given here; CompleteDataPaths is left empty, and the same holds
        /// for tab2 and tab5.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {
                                                        "@entsim"
                                                     },
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {
                                                        "@entdia"
                                                     },
            });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = {
                                                        "@l2cp2", "@smspec"
                                                     },
                EnteredDataPaths = {
                                                        "@entadd", "@entitp", "@entmod", "@sment"
                                                    },
            });

        /// <summary>
        /// tab4 pairs one complete reference, eodef, with one entered reference, eoent.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = {
                                                        "@eodef"
                                                     },
                EnteredDataPaths = {
                                                        "@eoent"
                                                    },
            });

        /// <summary>
        /// tab5 refers only to entrep; with it, every node-backed property in this class appears in
        /// exactly one tab list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var",
            typeof(MMRCSTR_Blocko_ViewModel),
            new CxvTabItemProperty
            {

                EnteredDataPaths = {
                                                        "@entrep"
                                                     },
            });

    }
    /// <summary>
    /// Interaction logic for MMRCSTR_Blocko.xaml
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_Blocko")]
    public partial class MMRCSTR_Blocko : MMTabTemplate
    {
        /// <summary>
        /// This page derives from MMTabTemplate instead of MMTabPage, but it follows the same
        /// pattern: it assigns its view model type and then calls InitializeComponent.
        /// </summary>
        public MMRCSTR_Blocko()
        {
            // The view model type is set before the XAML loads, in the same order as the
            // coils-cooling constructor, so the type is in place during InitializeComponent.
            this.ViewModelType = typeof(MMRCSTR_Blocko_ViewModel);
            InitializeComponent();
        }
    }
    public class MMRCSTR_Conver_ViewModel : MMTabPageViewModel
    {


        /// <summary>
        /// The property name estim is bound to the node FST1, so its name does not show which node
        /// it reads.
        /// </summary>
        public object estim
        {
            get { return GetValue(estim_Property); }
        }

        public object convp
        {
            get { return GetValue(convp_Property); }
        }

        /// <summary>
        /// entest, entflop and entconv are each listed as the entered path of exactly one tab
        /// below.
        /// </summary>
        public object entest
        {
            get { return GetValue(entest_Property); }
        }

        public object entflop
        {
            get { return GetValue(entflop_Property); }
        }

        public object entconv
        {
            get { return GetValue(entconv_Property); }
        }

        /// <summary>
        /// As in the block options view model, these getters are read-only and return the values
        /// built from the tab item declarations.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public static readonly CxvPropertyDeclaration estim_Property = CxvPropertyDeclaration.Register(
            "estim",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.FST1" });

        public static readonly CxvPropertyDeclaration convp_Property = CxvPropertyDeclaration.Register(
            "convp",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.CONVP" });

        public static readonly CxvPropertyDeclaration entest_Property = CxvPropertyDeclaration.Register(
            "entest",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTEST" });

        public static readonly CxvPropertyDeclaration entflop_Property = CxvPropertyDeclaration.Register(
            "entflop",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvVariableProperty { DataPath = @"@main.CC Nodes.ENTFLOP" });

        public static readonly CxvPropertyDeclaration entconv_Property = CxvPropertyDeclaration.Register(
            "entconv",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvVariableProperty {DataPath = @"@main.CC Nodes.ENTCONV" });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = {
                                                        "@estim"
                                                     },
                EnteredDataPaths = {
                                                        "@entest"
                                                    },
            });

        /// <summary>
        /// tab1 has no complete list; its only reference is the entered path entflop.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = {
                                                        "@entflop"
                                                     },
            });

        /// <summary>
        /// tab2 pairs the complete reference convp with the entered reference entconv, in the same
        /// shape as tab0.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRCSTR_Conver_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = {
                                                        "@convp"
                                                     },
                EnteredDataPaths = {
                                                        "@entconv"
                                                    },
            });

    }
}
