/*
 * Defines the MMRadfrac_NQCurve tab template page and its view model, which binds each field on
 * the page to a node under "@main.CC Nodes". The page only picks its view model type and then
 * loads its XAML. The view model registers one CxvPropertyDeclaration for each variable, each with
 * its own data path. It exposes each one through a read-only getter that calls GetValue with that
 * declaration. Three tab-item declarations then sort these variables, by their @-prefixed
 * registered names, into complete, accessible and entered path lists, one declaration for each of
 * three tabs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    using System.Runtime.InteropServices;


    /// <summary>
    /// Interaction logic for MMRadfrac_NQCurve.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_NQCurve")]
    public partial class MMRadfrac_NQCurve : MMTabTemplate
    {
        /// <summary>
        /// Assigns ViewModelType to the view model declared below, then loads the XAML markup
        /// through the generated InitializeComponent.
        /// </summary>
        public MMRadfrac_NQCurve()
        {
            ViewModelType = typeof (MMRadfrac_NQCurve_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Holds no instance state of its own beyond the static declarations, so every value the page
    /// binds to is read through the base GetValue.
    /// </summary>
    public class MMRadfrac_NQCurve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Every getter below follows the same pattern: it has no setter and returns, as object,
        /// whatever GetValue reports for the matching _Property declaration, so callers must cast.
        /// </summary>
        public object UENTNQCV
        {
            get { return GetValue(UENTNQCV_Property); }
        }

        public object NQCV
        {
            get { return GetValue(NQCV_Property); }
        }

        public object UENTFLOC
        {
            get { return GetValue(UENTFLOC_Property); }
        }

        public object UENTSLOC
        {
            get { return GetValue(UENTSLOC_Property); }
        }

        public object NQCVFEED
        {
            get { return GetValue(NQCVFEED_Property); }
        }

        public object NQCVPROD
        {
            get { return GetValue(NQCVPROD_Property); }
        }

        public object UENTDLOC
        {
            get { return GetValue(UENTDLOC_Property); }
        }

        public object UENTALOC
        {
            get { return GetValue(UENTALOC_Property); }
        }

        public object NQCVDECT
        {
            get { return GetValue(NQCVDECT_Property); }
        }

        public object NQCDPA
        {
            get { return GetValue(NQCDPA_Property); }
        }

        public object NQCV2
        {
            get { return GetValue(NQCV2_Property); }
        }

        public object NQCVFD
        {
            get { return GetValue(NQCVFD_Property); }
        }

        public object NQCVPD
        {
            get { return GetValue(NQCVPD_Property); }
        }

        public object NQCVDT
        {
            get { return GetValue(NQCVDT_Property); }
        }

        public object NQCVPA
        {
            get { return GetValue(NQCVPA_Property); }
        }

        /// <summary>
        /// The three tabN_var getters are backed by the CxvTabItemProperty declarations at the end
        /// of the class rather than by a variable data path.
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


        public static readonly CxvPropertyDeclaration UENTNQCV_Property =
        CxvPropertyDeclaration.Register("UENTNQCV", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTNQCV.@id" });

        public static readonly CxvPropertyDeclaration NQCV_Property =
        CxvPropertyDeclaration.Register("NQCV", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCV.@id" });

        public static readonly CxvPropertyDeclaration UENTFLOC_Property =
        CxvPropertyDeclaration.Register("UENTFLOC", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTFLOC.@id" });

        public static readonly CxvPropertyDeclaration UENTSLOC_Property =
        CxvPropertyDeclaration.Register("UENTSLOC", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSLOC.@id" });

        public static readonly CxvPropertyDeclaration NQCVFEED_Property =
        CxvPropertyDeclaration.Register("NQCVFEED", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVFEED.@id" });

        public static readonly CxvPropertyDeclaration NQCVPROD_Property =
        CxvPropertyDeclaration.Register("NQCVPROD", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVPROD.@id" });

        public static readonly CxvPropertyDeclaration UENTDLOC_Property =
        CxvPropertyDeclaration.Register("UENTDLOC", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTDLOC.@id" });

        public static readonly CxvPropertyDeclaration UENTALOC_Property =
        CxvPropertyDeclaration.Register("UENTALOC", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTALOC.@id" });

        public static readonly CxvPropertyDeclaration NQCVDECT_Property =
        CxvPropertyDeclaration.Register("NQCVDECT", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVDECT.@id" });

        /// <summary>
        /// NQCDPA and NQCV2 are the only two variables whose DataPath stops at the node instead of
        /// ending in ".@id".
        /// </summary>
        public static readonly CxvPropertyDeclaration NQCDPA_Property =
        CxvPropertyDeclaration.Register("NQCDPA", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCDPA" });

        /// <summary>
        /// NQCV2 is listed in the AccessibleDataPaths of all three tabs and also in the first tab's
        /// CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration NQCV2_Property =
        CxvPropertyDeclaration.Register("NQCV2", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCV2" });

        public static readonly CxvPropertyDeclaration NQCVFD_Property =
        CxvPropertyDeclaration.Register("NQCVFD", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVFD.@id" });

        public static readonly CxvPropertyDeclaration NQCVPD_Property =
        CxvPropertyDeclaration.Register("NQCVPD", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVPD.@id" });

        public static readonly CxvPropertyDeclaration NQCVDT_Property =
        CxvPropertyDeclaration.Register("NQCVDT", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVDT.@id" });

        public static readonly CxvPropertyDeclaration NQCVPA_Property =
        CxvPropertyDeclaration.Register("NQCVPA", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvVariableProperty { DataPath = "@main.CC Nodes.NQCVPA.@id" });

        /// <summary>
        /// Each tab-item declaration lists, as "@" plus a registered name, which variables go into
        /// the tab's CompleteDataPaths, AccessibleDataPaths and EnteredDataPaths. The new modifier
        /// hides any same-named member inherited from the base view model. Each UENT variable
        /// appears in the EnteredDataPaths of exactly one tab, and UENTNQCV belongs to this first
        /// tab.
        /// </summary>
        public static readonly new CxvPropertyDeclaration tab0_var_Property =
        CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvTabItemProperty
        {
            CompleteDataPaths = { "@NQCV", "@NQCV2" },
            AccessibleDataPaths = { "@NQCV2" },
            EnteredDataPaths = { "@UENTNQCV" }
        });

        /// <summary>
        /// The second tab lists four complete paths (NQCVFD, NQCVFEED, NQCVPD and NQCVPROD) and
        /// takes UENTFLOC and UENTSLOC as its entered paths.
        /// </summary>
        public static readonly new CxvPropertyDeclaration tab1_var_Property =
        CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvTabItemProperty
        {
            CompleteDataPaths = { "@NQCVFD", "@NQCVFEED", "@NQCVPD", "@NQCVPROD" },
            AccessibleDataPaths = { "@NQCV2" },
            EnteredDataPaths = { "@UENTFLOC", "@UENTSLOC" }
        });

        /// <summary>
        /// The third tab is the only one with two accessible paths, adding NQCDPA to the shared
        /// NQCV2, and it lists UENTALOC and UENTDLOC as its entered paths.
        /// </summary>
        public static readonly new CxvPropertyDeclaration tab2_var_Property =
        CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_NQCurve_ViewModel),
        new CxvTabItemProperty
        {
            CompleteDataPaths = { "@NQCVDECT", "@NQCVDT", "@NQCVPA" },
            AccessibleDataPaths = { "@NQCDPA", "@NQCV2" },
            EnteredDataPaths = { "@UENTALOC", "@UENTDLOC" }
        });

    }
}
